/// <summary>
/// Holds one Inspector-assigned AudioClip, m_AdvancedVoiceDeadRat, and has no behaviour.
/// </summary>
[System.Serializable]
public class ZGSoundContainerRatDead : UnityEngine.MonoBehaviour {
    public UnityEngine.AudioClip m_AdvancedVoiceDeadRat;
    public ZGSoundContainerRatDead() {
    }
    public virtual void Main() {
    }
}
