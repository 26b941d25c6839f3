/// <summary>
/// Holds one Inspector-assigned drill AudioClip and has no behaviour of its own.
/// </summary>
[System.Serializable]
public class ZGSoundContainerDrill : UnityEngine.MonoBehaviour {
    public UnityEngine.AudioClip m_DrillSound;
    public ZGSoundContainerDrill() {
    }
    public virtual void Main() {
    }
}
