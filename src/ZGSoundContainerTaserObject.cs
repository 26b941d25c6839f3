/// <summary>
/// Holds one Inspector-assigned AudioClip, m_AdvancedVoiceTaser, and has no behaviour of its own.
/// </summary>
[System.Serializable]
public class ZGSoundContainerTaserObject : UnityEngine.MonoBehaviour {
    public UnityEngine.AudioClip m_AdvancedVoiceTaser;
    public ZGSoundContainerTaserObject() {
    }
    public virtual void Main() {
    }
}
