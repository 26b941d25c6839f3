/// <summary>
/// Holds the calm and angry bunny sounds, one of each array played at a time, and the advanced reaction voice.
/// </summary>
[System.Serializable]
public class ZGSoundContainerBunnyAlive : UnityEngine.MonoBehaviour {
    public UnityEngine.AudioClip[] m_AllBunnyCalmSounds;
    public UnityEngine.AudioClip[] m_AllBunnyAngrySounds;
    public UnityEngine.AudioClip m_AdvancedVoiceBunnyAlive;
    public ZGSoundContainerBunnyAlive() {
    }
    public virtual void Main() {
    }
}
