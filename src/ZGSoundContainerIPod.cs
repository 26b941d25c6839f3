/// <summary>
/// Holds four Inspector-assigned AudioSource references, one for each music style named in the
/// fields, and has no behaviour of its own.
/// </summary>
[System.Serializable]
public class ZGSoundContainerIPod : UnityEngine.MonoBehaviour {
    public UnityEngine.AudioSource m_IPodMetalSound;
    public UnityEngine.AudioSource m_IPodClassicalSound;
    public UnityEngine.AudioSource m_IPodPunkSound;
    public UnityEngine.AudioSource m_IPodRapSound;
    public ZGSoundContainerIPod() {
    }
    public virtual void Main() {
    }
}
