/// <summary>
/// Holds Inspector-assigned dog audio: an AudioSource for panting, single growl and voice clips,
/// and arrays of bark and pain clips. It has no behaviour.
/// </summary>
[System.Serializable]
public class ZGSoundContainerDogAlive : UnityEngine.MonoBehaviour {
    public UnityEngine.AudioSource m_DogPantSound;
    public UnityEngine.AudioClip m_DogGrowlSound;
    public UnityEngine.AudioClip[] m_AllDogBarkSounds;
    public UnityEngine.AudioClip[] m_AllDogPainSounds;
    public UnityEngine.AudioClip m_AdvancedVoiceDogAlive;
    public ZGSoundContainerDogAlive() {
    }
    public virtual void Main() {
    }
}
