/// <summary>
/// Holds one Inspector-assigned AudioClip, m_AdvancedVoiceChocolateBar, and has no behaviour of its
/// own.
/// </summary>
[System.Serializable]
public class ZGSoundContainerChocolateBar : UnityEngine.MonoBehaviour {
    public UnityEngine.AudioClip m_AdvancedVoiceChocolateBar;
    public ZGSoundContainerChocolateBar() {
    }
    public virtual void Main() {
    }
}
