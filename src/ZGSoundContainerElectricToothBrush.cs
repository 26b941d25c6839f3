/// <summary>
/// Holds one Inspector-assigned AudioSource, m_ToothBrushSound, rather than a clip, and has no
/// behaviour.
/// </summary>
[System.Serializable]
public class ZGSoundContainerElectricToothBrush : UnityEngine.MonoBehaviour {
    public UnityEngine.AudioSource m_ToothBrushSound;
    public ZGSoundContainerElectricToothBrush() {
    }
    public virtual void Main() {
    }
}
