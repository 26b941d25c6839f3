/// <summary>
/// The ring inside and outside the zombie are AudioSources, so each can play and stop on its own.
/// </summary>
[System.Serializable]
public class ZGSoundContainerCellPhone : UnityEngine.MonoBehaviour {
    public UnityEngine.AudioSource m_CellphoneInsideSound;
    public UnityEngine.AudioSource m_CellphoneOutsideSound;
    public UnityEngine.AudioClip m_AdvancedVoiceCellPhone1;
    public UnityEngine.AudioClip m_AdvancedVoiceCellPhone2;
    public ZGSoundContainerCellPhone() {
    }
    public virtual void Main() {
    }
}
