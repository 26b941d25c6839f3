/// <summary>
/// Holds the carrot crunch sound.
/// </summary>
[System.Serializable]
public class ZGSoundContainerCarrot : UnityEngine.MonoBehaviour {
    public UnityEngine.AudioClip m_CarrotSound;
    public ZGSoundContainerCarrot() {
    }
    public virtual void Main() {
    }
}
