/// <summary>
/// Holds two single rat voice clips and arrays of calm and angry rat clips, assigned in the
/// Inspector. It has no behaviour of its own.
/// </summary>
[System.Serializable]
public class ZGSoundContainerRatAlive : UnityEngine.MonoBehaviour {
    public UnityEngine.AudioClip m_AdvancedVoiceLivingRat1;
    public UnityEngine.AudioClip m_AdvancedVoiceLivingRat2;
    public UnityEngine.AudioClip[] m_AllRatCalmSounds;
    public UnityEngine.AudioClip[] m_AllRatAngrySounds;
    public ZGSoundContainerRatAlive() {
    }
    public virtual void Main() {
    }
}
