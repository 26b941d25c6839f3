/// <summary>
/// Holds the bone falling sound and the advanced reaction voice.
/// </summary>
[System.Serializable]
public class ZGSoundContainerBone : UnityEngine.MonoBehaviour {
    public UnityEngine.AudioClip m_BoneFallSound;
    public UnityEngine.AudioClip m_AdvancedVoiceBone;
    public ZGSoundContainerBone() {
    }
    public virtual void Main() {
    }
}
