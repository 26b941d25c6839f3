/// <summary>
/// Holds one Inspector-assigned AudioClip, m_AdvancedVoiceLollipop, and has no behaviour of its
/// own.
/// </summary>
[System.Serializable]
public class ZGSoundContainerLollipop : UnityEngine.MonoBehaviour {
    public UnityEngine.AudioClip m_AdvancedVoiceLollipop;
    public ZGSoundContainerLollipop() {
    }
    public virtual void Main() {
    }
}
