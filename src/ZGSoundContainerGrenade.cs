/// <summary>
/// Holds grenade bounce and explode AudioClips, assigned in the Inspector, and has no behaviour of
/// its own.
/// </summary>
[System.Serializable]
public class ZGSoundContainerGrenade : UnityEngine.MonoBehaviour {
    public UnityEngine.AudioClip m_GrenadeBounceSound;
    public UnityEngine.AudioClip m_GrenadeExplodeSound;
    public ZGSoundContainerGrenade() {
    }
    public virtual void Main() {
    }
}
