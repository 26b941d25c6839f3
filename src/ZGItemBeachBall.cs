/// <summary>
/// Configures the beach ball as a weapon with three head-targeted reactions. Because it never sets
/// m_iLevel, it is priced at level 1. Its impact plays a beach-ball sound taken from a component on
/// the sound container.
/// </summary>
[System.Serializable]
public class ZGItemBeachBall : ZGItemWeapon
{
	public ZGItemBeachBall()
	{
		m_szName = "BeachBall";
		m_szActualName = "Beach\nBall";
		m_szDescription = "A simple beach ball.  I found it in one of the offices...yeah...I guess that desk clerk was longing for a vacation.";
		m_iUnlockCost = 50 * m_iLevel;
		m_iResearchCost1 = 100 * m_iLevel;
		m_iResearchCost2 = 250 * m_iLevel;
		SetIcon( "BeachBall" );
		AddReaction( "Agressive", 45, 0, 50, "beachball_angry", -1, 0, 1, ZGGame.Target_Head );
		AddReaction( "Passive", 55, 0, 50, "beachball_good", -1, 0, 1, ZGGame.Target_Head );
		AddReaction( "Neutral", 50, 0, 50, "beachball_middle", -1, 0, 1, ZGGame.Target_Head );
	}
	override public void OnDoReaction( ZGReaction reaction )
	{
		// Agressive (45) and Neutral (50) force the aggressive idle; Passive (55) does not.
		if ( !( reaction.m_fMoodRequirement > 50 ) )
		{
			ZGGame.GetInstance().m_bForceAgressiveIdle = true;
		}
	}
	override public void DoWeaponImpact( int iTarget )
	{
		// The component is looked up on every impact.
		m_Game.PlayItemSound( ( ( m_Game.m_SoundContainer.GetComponent( typeof( ZGSoundContainerBeachBall ) ) as ZGSoundContainerBeachBall ).m_BeachBallSound ) );
	}
	override public bool HasEnoughArmsForReaction( ZGReaction reaction )
	{
		// Neutral and Passive (50 or more) need no arm; only Agressive (45) requires the left arm.
		return ( reaction.m_fMoodRequirement >= 50 || ZGPlayerInfo.GetInstance().m_LeftArmDamageInfo.m_iHealth != 0 );
	}
	override public void Main()
	{
	}
}
