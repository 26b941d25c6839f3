/// <summary>
/// Holds three Inspector-assigned tambourine AudioClips for a hit, a shake and a shake-down. The
/// component has no behaviour of its own.
/// </summary>
[System.Serializable]
public class ZGSoundContainerTambourine : UnityEngine.MonoBehaviour {
    public UnityEngine.AudioClip m_TambourineHitSound;
    public UnityEngine.AudioClip m_TambourineShakeSound;
    public UnityEngine.AudioClip m_TambourineShakeDownSound;
    public ZGSoundContainerTambourine() {
    }
    public virtual void Main() {
    }
}
