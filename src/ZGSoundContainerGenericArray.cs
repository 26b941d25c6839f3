/// <summary>
/// Holds one Inspector-assigned AudioClip array, m_Sounds, and has no behaviour of its own.
/// </summary>
[System.Serializable]
public class ZGSoundContainerGenericArray : UnityEngine.MonoBehaviour {
    public UnityEngine.AudioClip[] m_Sounds;
    public ZGSoundContainerGenericArray() {
    }
    public virtual void Main() {
    }
}
