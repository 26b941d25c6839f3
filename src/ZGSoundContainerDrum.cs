/// <summary>
/// Holds quiet and loud drum AudioClips, assigned in the Inspector, and has no behaviour of its
/// own.
/// </summary>
[System.Serializable]
public class ZGSoundContainerDrum : UnityEngine.MonoBehaviour {
    public UnityEngine.AudioClip m_DrumQuietSound;
    public UnityEngine.AudioClip m_DrumLoudSound;
    public ZGSoundContainerDrum() {
    }
    public virtual void Main() {
    }
}
