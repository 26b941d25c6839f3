/// <summary>
/// Holds the banana peeling sound.
/// </summary>
[System.Serializable]
public class ZGSoundContainerBanana : UnityEngine.MonoBehaviour {
    public UnityEngine.AudioClip m_BananaPeelSound;
    public ZGSoundContainerBanana() {
    }
    public virtual void Main() {
    }
}
