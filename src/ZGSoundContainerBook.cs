/// <summary>
/// Holds the book opening and paper shredding sounds.
/// </summary>
[System.Serializable]
public class ZGSoundContainerBook : UnityEngine.MonoBehaviour {
    public UnityEngine.AudioClip m_PaperShredSound;
    public UnityEngine.AudioClip m_BookOpenSound;
    public ZGSoundContainerBook() {
    }
    public virtual void Main() {
    }
}
