/// <summary>
/// Holds AudioSource references for normal and fast fan sound plus a break AudioClip. It has no
/// behaviour of its own.
/// </summary>
[System.Serializable]
public class ZGSoundContainerHandheldFan : UnityEngine.MonoBehaviour {
    public UnityEngine.AudioSource m_FanSound;
    public UnityEngine.AudioSource m_FanFastSound;
    public UnityEngine.AudioClip m_FanBreakSound;
    public ZGSoundContainerHandheldFan() {
    }
    public virtual void Main() {
    }
}
