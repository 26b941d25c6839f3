/// <summary>
/// Holds stick-break and m_AdvancedVoiceKebab AudioClips, assigned in the Inspector, and has no
/// behaviour of its own.
/// </summary>
[System.Serializable]
public class ZGSoundContainerKebab : UnityEngine.MonoBehaviour {
    public UnityEngine.AudioClip m_StickBreakSound;
    public UnityEngine.AudioClip m_AdvancedVoiceKebab;
    public ZGSoundContainerKebab() {
    }
    public virtual void Main() {
    }
}
