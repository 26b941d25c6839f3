/// <summary>
/// Holds the toy plane AudioClip and m_AdvancedVoiceToyPlane, assigned in the Inspector, and has no
/// behaviour of its own.
/// </summary>
[System.Serializable]
public class ZGSoundContainerToyPlane : UnityEngine.MonoBehaviour {
    public UnityEngine.AudioClip m_ToyPlaneSound;
    public UnityEngine.AudioClip m_AdvancedVoiceToyPlane;
    public ZGSoundContainerToyPlane() {
    }
    public virtual void Main() {
    }
}
