/// <summary>
/// Holds one Inspector-assigned knife AudioClip and has no behaviour of its own.
/// </summary>
[System.Serializable]
public class ZGSoundContainerKnife : UnityEngine.MonoBehaviour {
    public UnityEngine.AudioClip m_KnifeSound;
    public ZGSoundContainerKnife() {
    }
    public virtual void Main() {
    }
}
