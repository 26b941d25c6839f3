/// <summary>
/// Holds rubber duck on and off AudioClips, assigned in the Inspector, and has no behaviour of its
/// own.
/// </summary>
[System.Serializable]
public class ZGSoundContainerRubberDuck : UnityEngine.MonoBehaviour {
    public UnityEngine.AudioClip m_DuckOnSound;
    public UnityEngine.AudioClip m_DuckOffSound;
    public ZGSoundContainerRubberDuck() {
    }
    public virtual void Main() {
    }
}
