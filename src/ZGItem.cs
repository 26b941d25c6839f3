/// <summary>
/// Holds an item's data and the reactions it can trigger, with default costs and hooks that
/// subclasses override. A subclass constructor sets the fields, calls SetAmmo and SetIcon, then
/// registers reactions. AddReaction appends each one to m_Reactions, while CreateAdvancedReaction
/// fills the single m_AdvancedReaction slot. The shorter overloads forward to the full forms with
/// the item as target and zoom 0, 100, 1.2. During play, the virtual hooks let each item change
/// ammo and player state or block a reaction; the base versions do nothing or return true.
/// </summary>
[System.Serializable]
public class ZGItem : UnityEngine.ScriptableObject
{
	public string m_szName;
	public string m_szType;
	public int m_iLevel;
	public string m_szActualName;
	public string m_szDescription;
	public int m_iReward;
	public int m_iUnlockCost;
	public int m_iResearchCost1;
	public int m_iResearchCost2;
	/// <summary>
	/// Not assigned in the constructor, so it stays 0 unless a subclass sets it.
	/// </summary>
	public int m_iRefillCost;
	public int m_iMaxAmmo;
	/// <summary>
	/// When this is -1 no count is kept, and ConsumeAmmo leaves the item untouched.
	/// </summary>
	public int m_iAmmo;
	public UnityScript.Lang.Array m_Reactions;
	/// <summary>
	/// Holds at most one reaction; each CreateAdvancedReaction call replaces the previous one.
	/// </summary>
	public ZGReaction m_AdvancedReaction;
	public string m_szIcon;
	/// <summary>
	/// Set once in the constructor from ZGGame.GetInstance(), so it refers to whichever instance
	/// exists when the item is built.
	/// </summary>
	protected ZGGame m_Game;
	public ZGItem()
	{
		m_szName = string.Empty;
		m_szType = string.Empty;
		// Subclasses that price by level must set m_iLevel before multiplying; those that never
		// set it price at level 1.
		m_iLevel = 1;
		m_szActualName = string.Empty;
		m_szDescription = string.Empty;
		m_iReward = 20;
		m_iUnlockCost = 50;
		m_iResearchCost1 = 100;
		m_iResearchCost2 = 250;
		// Both ammo fields start at -1, marking no ammo limit until SetAmmo is called.
		m_iMaxAmmo = -1;
		m_iAmmo = -1;
		m_Reactions = new UnityScript.Lang.Array();
		m_Game = ZGGame.GetInstance();
	}
	virtual public void SetIcon( string szIcon )
	{
		m_szIcon = szIcon;
	}
	virtual public void AddReaction( string szName, float fMoodRequirement, float fHumanityRequirement, float fHungerRequirement, string szAnim, float fMoodModifier, float fHumanityModifier, float fHungerModifier )
	{
		// Forwards with the item itself as target and zoom X 0, Y 100, magnitude 1.2.
		AddReaction( szName, fMoodRequirement, fHumanityRequirement, fHungerRequirement, szAnim, fMoodModifier, fHumanityModifier, fHungerModifier, ZGGame.Target_Item, 0, 100, 1.2f );
	}
	virtual public void AddReaction( string szName, float fMoodRequirement, float fHumanityRequirement, float fHungerRequirement, string szAnim, float fMoodModifier, float fHumanityModifier, float fHungerModifier, int iTarget )
	{
		AddReaction( szName, fMoodRequirement, fHumanityRequirement, fHungerRequirement, szAnim, fMoodModifier, fHumanityModifier, fHungerModifier, iTarget, 0, 100, 1.2f );
	}
	virtual public void AddReaction( string szName, float fMoodRequirement, float fHumanityRequirement, float fHungerRequirement, string szAnim, float fMoodModifier, float fHumanityModifier, float fHungerModifier, int iTarget, float fZoomPosX, float fZoomPosY, float fZoomMagnitude )
	{
		ZGReaction reaction = new ZGReaction();
		reaction.m_szName = szName;
		reaction.m_fMoodRequirement = fMoodRequirement;
		reaction.m_fHumanityRequirement = fHumanityRequirement;
		reaction.m_fHungerRequirement = fHungerRequirement;
		// Basic reactions carry no prerequisite reactions, unlike the advanced form.
		reaction.m_ReactionRequirements = null;
		reaction.m_szAnim = szAnim;
		reaction.m_fMoodModifier = fMoodModifier;
		reaction.m_fHumanityModifier = fHumanityModifier;
		reaction.m_fHungerModifier = fHungerModifier;
		reaction.m_iTarget = iTarget;
		reaction.m_fZoomPosX = fZoomPosX;
		reaction.m_fZoomPosY = fZoomPosY;
		reaction.m_fZoomMagnitude = fZoomMagnitude;
		// Reactions are kept in call order, and duplicate names are not rejected.
		m_Reactions.Add( reaction );
	}
	virtual public void CreateAdvancedReaction( string szName, string szAdvancedHint, float fMoodRequirement, float fHumanityRequirement, float fHungerRequirement, UnityScript.Lang.Array reactionRequirements, string szAnim, float fMoodModifier, float fHumanityModifier, float fHungerModifier )
	{
		CreateAdvancedReaction( szName, szAdvancedHint, fMoodRequirement, fHumanityRequirement, fHungerRequirement, reactionRequirements, szAnim, fMoodModifier, fHumanityModifier, fHungerModifier, ZGGame.Target_Item, 0, 100, 1.2f );
	}
	virtual public void CreateAdvancedReaction( string szName, string szAdvancedHint, float fMoodRequirement, float fHumanityRequirement, float fHungerRequirement, UnityScript.Lang.Array reactionRequirements, string szAnim, float fMoodModifier, float fHumanityModifier, float fHungerModifier, int iTarget )
	{
		CreateAdvancedReaction( szName, szAdvancedHint, fMoodRequirement, fHumanityRequirement, fHungerRequirement, reactionRequirements, szAnim, fMoodModifier, fHumanityModifier, fHungerModifier, iTarget, 0, 100, 1.2f );
	}
	virtual public void CreateAdvancedReaction( string szName, string szAdvancedHint, float fMoodRequirement, float fHumanityRequirement, float fHungerRequirement, UnityScript.Lang.Array reactionRequirements, string szAnim, float fMoodModifier, float fHumanityModifier, float fHungerModifier, int iTarget, float fZoomPosX, float fZoomPosY, float fZoomMagnitude )
	{
		ZGReaction reaction = new ZGReaction();
		reaction.m_szName = szName;
		reaction.m_szAdvancedHint = szAdvancedHint;
		reaction.m_fMoodRequirement = fMoodRequirement;
		reaction.m_fHumanityRequirement = fHumanityRequirement;
		reaction.m_fHungerRequirement = fHungerRequirement;
		reaction.m_ReactionRequirements = reactionRequirements;
		reaction.m_szAnim = szAnim;
		reaction.m_fMoodModifier = fMoodModifier;
		reaction.m_fHumanityModifier = fHumanityModifier;
		reaction.m_fHungerModifier = fHungerModifier;
		reaction.m_iTarget = iTarget;
		reaction.m_fZoomPosX = fZoomPosX;
		reaction.m_fZoomPosY = fZoomPosY;
		reaction.m_fZoomMagnitude = fZoomMagnitude;
		m_AdvancedReaction = reaction;
	}
	virtual public void OnDoReaction( ZGReaction reaction )
	{
	}
	virtual public void OnEndReaction( ZGReaction reaction )
	{
	}
	virtual public string GetReactionAnim( ZGReaction reaction )
	{
		return reaction.m_szAnim;
	}
	virtual public void SetAmmo( int iAmmo )
	{
		// Sets both the limit and the current count, so calling it again also acts as a full
		// refill.
		m_iMaxAmmo = iAmmo;
		m_iAmmo = iAmmo;
	}
	virtual public void ConsumeAmmo()
	{
		if ( m_iAmmo != -1 )
		{
			// The count is clamped at 0, so 1 becomes 0 and 0 stays 0; the new count is then
			// stored in player info under m_szName.
			m_iAmmo = UnityEngine.Mathf.Max( m_iAmmo - 1, 0 );
			ZGPlayerInfo.GetInstance().SetItemAmmo( m_szName, m_iAmmo );
		}
	}
	/// <summary>
	/// These checks let a reaction be refused; the base class allows everything.
	/// </summary>
	virtual public bool CanPlayMusicForReaction( ZGReaction reaction )
	{
		return true;
	}
	virtual public bool HasEnoughArmsForReaction( ZGReaction reaction )
	{
		return true;
	}
	virtual public bool HasJawForReaction( ZGReaction reaction )
	{
		return true;
	}
	virtual public void Main()
	{
	}
}
