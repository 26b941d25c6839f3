/// <summary>
/// Configures the music player as a level-2 object item with no ammo set in this constructor. It
/// has three mood reactions and an advanced reaction with no prerequisite list. Its overrides
/// refuse music playback for its own reactions and ask for the left arm in only one case.
/// </summary>
[System.Serializable]
public class ZGItemIPod : ZGItemObject
{
	public ZGItemIPod() : base()
	{
		m_szName = "IPod";
		m_szActualName = "Music\nPlayer";
		m_szDescription = "An 8G music player which came with a good set of headphones.  I found it in a living quarter in West wing.";
		m_iLevel = 2;
		// At level 2, unlocking costs 100 and the two research steps cost 200 and 500. No SetAmmo
		// call or refill cost appears here.
		m_iUnlockCost = 50 * m_iLevel;
		m_iResearchCost1 = 100 * m_iLevel;
		m_iResearchCost2 = 250 * m_iLevel;

		SetIcon( "IPod" );

		AddReaction( "Agressive",	25.0f,	 0, 50, "ipod_angry",	-1,2, 0 );
		AddReaction( "Passive",		75.0f,	 8, 50, "ipod_good",	 2,1, 0 );
		AddReaction( "Neutral",		50,		 0, 50, "ipod_middle",	 2,1, 0 );

		CreateAdvancedReaction( "Advanced", string.Empty, 83.0f, 15, 50, null, "ipod_adv", 3, 2, 0 );
	}

	public override bool CanPlayMusicForReaction( ZGReaction reaction )
	{
		return false; // Cannot play music for the music player
	}

	public override bool HasEnoughArmsForReaction( ZGReaction reaction )
	{
		// Only a non-advanced reaction with a mood requirement of 50 checks the left arm. The
		// advanced reaction and any other mood requirement pass with no arm check at all.
		return reaction == m_AdvancedReaction || reaction.m_fMoodRequirement != 50 ||
				ZGPlayerInfo.GetInstance().m_LeftArmDamageInfo.m_iHealth != 0;
	}
	
	public override void Main() {}
}
