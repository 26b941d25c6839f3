/// <summary>
/// Holds one Inspector-assigned AudioClip, m_AdvancedVoiceDogDead, and has no behaviour.
/// </summary>
[System.Serializable]
public class ZGSoundContainerDogDead : UnityEngine.MonoBehaviour {
    public UnityEngine.AudioClip m_AdvancedVoiceDogDead;
    public ZGSoundContainerDogDead() {
    }
    public virtual void Main() {
    }
}
