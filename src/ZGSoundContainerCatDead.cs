/// <summary>
/// Holds the advanced reaction voice for the dead kitten.
/// </summary>
[System.Serializable]
public class ZGSoundContainerCatDead : UnityEngine.MonoBehaviour {
    public UnityEngine.AudioClip m_AdvancedVoiceKittenDead;
    public ZGSoundContainerCatDead() {
    }
    public virtual void Main() {
    }
}
