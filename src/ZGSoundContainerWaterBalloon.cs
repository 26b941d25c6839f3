/// <summary>
/// Holds one Inspector-assigned water balloon AudioClip and has no behaviour of its own.
/// </summary>
[System.Serializable]
public class ZGSoundContainerWaterBalloon : UnityEngine.MonoBehaviour {
    public UnityEngine.AudioClip m_WaterBalloonSound;
    public ZGSoundContainerWaterBalloon() {
    }
    public virtual void Main() {
    }
}
