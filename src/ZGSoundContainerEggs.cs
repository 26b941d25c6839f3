/// <summary>
/// Holds one Inspector-assigned egg AudioClip and has no behaviour of its own.
/// </summary>
[System.Serializable]
public class ZGSoundContainerEggs : UnityEngine.MonoBehaviour {
    public UnityEngine.AudioClip m_EggSound;
    public ZGSoundContainerEggs() {
    }
    public virtual void Main() {
    }
}
