/// <summary>
/// Holds the guitar's Inspector-assigned audio: AudioClips for bad, good and perfect play, falling,
/// ringing, breaking, chewing and a voice line. It also holds one AudioSource,
/// m_GuitarPerfectLongSound, which references a component rather than a clip. It has no behaviour.
/// </summary>
[System.Serializable]
public class ZGSoundContainerGuitar : UnityEngine.MonoBehaviour {
    public UnityEngine.AudioClip m_GuitarBadSound;
    public UnityEngine.AudioClip m_GuitarGoodSound;
    public UnityEngine.AudioClip m_GuitarPerfectShortSound;
    public UnityEngine.AudioSource m_GuitarPerfectLongSound;
    public UnityEngine.AudioClip m_GuitarFallSound;
    public UnityEngine.AudioClip m_GuitarFallRingSound;
    public UnityEngine.AudioClip m_GuitarBreakSound;
    public UnityEngine.AudioClip m_GuitarChewSound;
    public UnityEngine.AudioClip m_AdvancedVoiceGuitar;
    public ZGSoundContainerGuitar() {
    }
    public virtual void Main() {
    }
}
