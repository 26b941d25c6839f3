/// <summary>
/// Holds one Inspector-assigned machine gun AudioClip and has no behaviour of its own.
/// </summary>
[System.Serializable]
public class ZGSoundContainerMachineGun : UnityEngine.MonoBehaviour {
    public UnityEngine.AudioClip m_MachineGunSound;
    public ZGSoundContainerMachineGun() {
    }
    public virtual void Main() {
    }
}
