/// <summary>
/// Holds one Inspector-assigned taser fire AudioClip and has no behaviour.
/// </summary>
[System.Serializable]
public class ZGSoundContainerTaser : UnityEngine.MonoBehaviour {
    public UnityEngine.AudioClip m_TaserFireSound;
    public ZGSoundContainerTaser() {
    }
    public virtual void Main() {
    }
}
