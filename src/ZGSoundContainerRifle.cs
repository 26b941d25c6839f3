/// <summary>
/// Holds one Inspector-assigned rifle AudioClip and has no behaviour of its own.
/// </summary>
[System.Serializable]
public class ZGSoundContainerRifle : UnityEngine.MonoBehaviour {
    public UnityEngine.AudioClip m_RifleSound;
    public ZGSoundContainerRifle() {
    }
    public virtual void Main() {
    }
}
