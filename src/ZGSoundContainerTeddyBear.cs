/// <summary>
/// Holds one Inspector-assigned teddy bear rip AudioClip and has no behaviour of its own.
/// </summary>
[System.Serializable]
public class ZGSoundContainerTeddyBear : UnityEngine.MonoBehaviour {
    public UnityEngine.AudioClip m_TeddyBearRipSound;
    public ZGSoundContainerTeddyBear() {
    }
    public virtual void Main() {
    }
}
