/// <summary>
/// Holds the apple eating sound and the advanced reaction voice.
/// </summary>
[System.Serializable]
public class ZGSoundContainerApple : UnityEngine.MonoBehaviour {
    public UnityEngine.AudioClip m_AppleEatSound;
    public UnityEngine.AudioClip m_AdvancedVoiceApple;
    public ZGSoundContainerApple() {
    }
    public virtual void Main() {
    }
}
