/// <summary>
/// Holds one Inspector-assigned fork-fall AudioClip and has no behaviour of its own.
/// </summary>
[System.Serializable]
public class ZGSoundContainerFork : UnityEngine.MonoBehaviour {
    public UnityEngine.AudioClip m_ForkFallSound;
    public ZGSoundContainerFork() {
    }
    public virtual void Main() {
    }
}
