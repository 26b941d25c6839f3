/// <summary>
/// Holds one Inspector-assigned crossbow AudioClip and has no behaviour of its own.
/// </summary>
[System.Serializable]
public class ZGSoundContainerCrossbow : UnityEngine.MonoBehaviour {
    public UnityEngine.AudioClip m_CrossbowSound;
    public ZGSoundContainerCrossbow() {
    }
    public virtual void Main() {
    }
}
