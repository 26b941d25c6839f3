/// <summary>
/// Holds AudioSource references for radio play and tuning plus one punch AudioClip, all
/// Inspector-assigned. It has no behaviour.
/// </summary>
[System.Serializable]
public class ZGSoundContainerRadio : UnityEngine.MonoBehaviour {
    public UnityEngine.AudioSource m_RadioSound;
    public UnityEngine.AudioSource m_RadioTuningSound;
    public UnityEngine.AudioClip m_RadioPunchSound;
    public ZGSoundContainerRadio() {
    }
    public virtual void Main() {
    }
}
