/// <summary>
/// The idle and cutting noises are AudioSources, so each can loop and stop on its own; start and end are clips.
/// </summary>
[System.Serializable]
public class ZGSoundContainerChainsaw : UnityEngine.MonoBehaviour {
    public UnityEngine.AudioClip m_ChainsawStartSound;
    public UnityEngine.AudioSource m_ChainsawIdleSound;
    public UnityEngine.AudioSource m_ChainsawCutSound;
    public UnityEngine.AudioClip m_ChainsawEndCutSound;
    public ZGSoundContainerChainsaw() {
    }
    public virtual void Main() {
    }
}
