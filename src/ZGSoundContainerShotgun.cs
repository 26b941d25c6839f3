/// <summary>
/// Holds one Inspector-assigned shotgun AudioClip and has no behaviour of its own.
/// </summary>
[System.Serializable]
public class ZGSoundContainerShotgun : UnityEngine.MonoBehaviour {
    public UnityEngine.AudioClip m_ShotgunSound;
    public ZGSoundContainerShotgun() {
    }
    public virtual void Main() {
    }
}
