/// <summary>
/// Holds one Inspector-assigned AudioClip, m_AdvancedVoiceMeatChunk, and has no behaviour of its
/// own.
/// </summary>
[System.Serializable]
public class ZGSoundContainerChunkOfMeat : UnityEngine.MonoBehaviour {
    public UnityEngine.AudioClip m_AdvancedVoiceMeatChunk;
    public ZGSoundContainerChunkOfMeat() {
    }
    public virtual void Main() {
    }
}
