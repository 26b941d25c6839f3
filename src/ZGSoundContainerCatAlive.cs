/// <summary>
/// The purr is an AudioSource, so it can play and stop on its own; the others are clips.
/// </summary>
[System.Serializable]
public class ZGSoundContainerCatAlive : UnityEngine.MonoBehaviour {
    public UnityEngine.AudioClip[] m_AllCatCalmSounds;
    public UnityEngine.AudioClip[] m_AllCatAngrySounds;
    public UnityEngine.AudioClip m_CatPainSound;
    public UnityEngine.AudioSource m_CatPurSound;
    public UnityEngine.AudioClip m_AdvancedVoiceKittenAlive;
    public ZGSoundContainerCatAlive() {
    }
    public virtual void Main() {
    }
}
