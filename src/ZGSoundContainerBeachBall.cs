/// <summary>
/// Holds the beach ball bounce sound.
/// </summary>
[System.Serializable]
public class ZGSoundContainerBeachBall : UnityEngine.MonoBehaviour {
    public UnityEngine.AudioClip m_BeachBallSound;
    public ZGSoundContainerBeachBall() {
    }
    public virtual void Main() {
    }
}
