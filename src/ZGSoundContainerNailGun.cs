/// <summary>
/// Holds one Inspector-assigned nail gun AudioClip and has no behaviour.
/// </summary>
[System.Serializable]
public class ZGSoundContainerNailGun : UnityEngine.MonoBehaviour {
    public UnityEngine.AudioClip m_NailGunSound;
    public ZGSoundContainerNailGun() {
    }
    public virtual void Main() {
    }
}
