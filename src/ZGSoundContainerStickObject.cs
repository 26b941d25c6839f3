/// <summary>
/// Holds Inspector-assigned AudioClips for the big stick falling, breaking and hitting a chain,
/// plus m_AdvancedVoiceStick. It has no behaviour of its own.
/// </summary>
[System.Serializable]
public class ZGSoundContainerStickObject : UnityEngine.MonoBehaviour {
    public UnityEngine.AudioClip m_BigStickFallSound;
    public UnityEngine.AudioClip m_BigStickBreakSound;
    public UnityEngine.AudioClip m_BigStickChainHitSound;
    public UnityEngine.AudioClip m_AdvancedVoiceStick;
    public ZGSoundContainerStickObject() {
    }
    public virtual void Main() {
    }
}
