/// <summary>
/// Holds one Inspector-assigned squirt gun AudioClip and has no behaviour.
/// </summary>
[System.Serializable]
public class ZGSoundContainerSquirtGun : UnityEngine.MonoBehaviour {
    public UnityEngine.AudioClip m_SquirtGunSound;
    public ZGSoundContainerSquirtGun() {
    }
    public virtual void Main() {
    }
}
