/// <summary>
/// Holds one Inspector-assigned firecrackers AudioClip and has no behaviour of its own.
/// </summary>
[System.Serializable]
public class ZGSoundContainerFireCrackers : UnityEngine.MonoBehaviour {
    public UnityEngine.AudioClip m_FirecrackersSound;
    public ZGSoundContainerFireCrackers() {
    }
    public virtual void Main() {
    }
}
