/// <summary>
/// Configures the bat as a level-3 weapon with six body-part reactions, each forcing the aggressive
/// idle. Only a head impact has an effect: it damages the jaw and, when that damage reports
/// success, flags a jaw break, plays a sound and records the kill type.
/// </summary>
[System.Serializable]
public class ZGItemBaseballBat : ZGItemWeapon
{
	public ZGItemBaseballBat()
	{
		m_szName = "BaseballBat";
		m_szActualName = "Baseball\nBat";
		m_szDescription = "A solid baseball bat.  I was a good baseball player when I was young, I can use it pretty decently.";
		m_iLevel = 3;
		// With level 3, unlock costs 150 and research costs 300 and 750.
		m_iUnlockCost = 50 * m_iLevel;
		m_iResearchCost1 = 100 * m_iLevel;
		m_iResearchCost2 = 250 * m_iLevel;
		SetIcon( "BaseballBat" );
		AddReaction( "Head", 50, 0, 50, "baseballbat_head", -2, -1, 0, ZGGame.Target_Head, 0, 250, 1.2f );
		// Chest gives no zoom, so it uses the forwarding overload's 0, 100, 1.2.
		AddReaction( "Chest", 50, 0, 50, "baseballbat_torso", -2, 0, 0, ZGGame.Target_Torso );
		AddReaction( "Left Arm", 50, 0, 50, "baseballbat_leftarm", -2, 0, 0, ZGGame.Target_LeftArm, -25, 150, 1.2f );
		AddReaction( "Right Arm", 50, 0, 50, "baseballbat_rightarm", -2, 0, 0, ZGGame.Target_RightArm, 25, 150, 1.2f );
		AddReaction( "Left Leg", 50, 0, 50, "baseballbat_leftleg", -2, 0, 0, ZGGame.Target_LeftLeg, -25, -30, 1.2f );
		AddReaction( "Right Leg", 50, 0, 50, "baseballbat_rightleg", -2, 0, 0, ZGGame.Target_RightLeg, 25, -30, 1.2f );
	}
	override public void OnDoReaction( ZGReaction reaction )
	{
		ZGGame.GetInstance().m_bForceAgressiveIdle = true;
	}
	override public void DoWeaponImpact( int iTarget )
	{
		if ( iTarget == ZGGame.Target_Head )
		{
			// Everything below depends on the bool that Damage(100) returns; hits to other targets
			// do nothing here.
			if ( ZGPlayerInfo.GetInstance().m_JawDamageInfo.Damage( 100 ) )
			{
				m_Game.m_bBreakingJaw = true;
				m_Game.PlayItemSound( ( m_Game.m_LimbRipSounds.GetValue() as UnityEngine.AudioClip ) );
				ZGPlayerInfo.GetInstance().SeeKillType( "BaseballBatJawBreak" );
			}
		}
	}
	override public void Main()
	{
	}
}
