/// <summary>
/// Holds one Inspector-assigned AudioClip, m_AdvancedVoiceSalute, and has no behaviour of its own.
/// </summary>
[System.Serializable]
public class ZGSoundContainerPistolLoaded : UnityEngine.MonoBehaviour {
    public UnityEngine.AudioClip m_AdvancedVoiceSalute;
    public ZGSoundContainerPistolLoaded() {
    }
    public virtual void Main() {
    }
}
