/// <summary>
/// Holds the bucket searching and falling sounds, the fork grab and the advanced reaction voice.
/// </summary>
[System.Serializable]
public class ZGSoundContainerBucketOfGore : UnityEngine.MonoBehaviour {
    public UnityEngine.AudioClip m_BucketSearchSound;
    public UnityEngine.AudioClip m_BucketFallSound;
    public UnityEngine.AudioClip m_GrabForkSound;
    public UnityEngine.AudioClip m_AdvancedVoiceBucket;
    public ZGSoundContainerBucketOfGore() {
    }
    public virtual void Main() {
    }
}
