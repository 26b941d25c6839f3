/// <summary>
/// Holds one Inspector-assigned pie AudioClip and has no behaviour of its own.
/// </summary>
[System.Serializable]
public class ZGSoundContainerPie : UnityEngine.MonoBehaviour {
    public UnityEngine.AudioClip m_PieSound;
    public ZGSoundContainerPie() {
    }
    public virtual void Main() {
    }
}
