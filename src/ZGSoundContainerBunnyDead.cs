/// <summary>
/// Holds the advanced reaction voice for the dead bunny.
/// </summary>
[System.Serializable]
public class ZGSoundContainerBunnyDead : UnityEngine.MonoBehaviour {
    public UnityEngine.AudioClip m_AdvancedVoiceBunnyDead;
    public ZGSoundContainerBunnyDead() {
    }
    public virtual void Main() {
    }
}
