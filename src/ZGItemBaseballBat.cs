[System.Serializable]
public class ZGItemBaseballBat : ZGItemWeapon
{
	public ZGItemBaseballBat()
	{
		m_szName = "BaseballBat";
		m_szActualName = "Baseball\nBat";
		m_szDescription = "A solid baseball bat.  I was a good baseball player when I was young, I can use it pretty decently.";
		// Level 3 gives unlock 150 and research 300 and 750. No ammo is set, so the bat stays
		// unlimited (-1).
		m_iLevel = 3;
		m_iUnlockCost = checked( 50 * m_iLevel );
		m_iResearchCost1 = checked( 100 * m_iLevel );
		m_iResearchCost2 = checked( 250 * m_iLevel );
		SetIcon( "BaseballBat" );
		AddReaction( "Head", (float)50, (float)0, (float)50, "baseballbat_head", (float)-2, (float)-1, (float)0, ZGGame.Target_Head, (float)0, (float)250, (float)1.2 );
		AddReaction( "Chest", (float)50, (float)0, (float)50, "baseballbat_torso", (float)-2, (float)0, (float)0, ZGGame.Target_Torso );
		AddReaction( "Left Arm", (float)50, (float)0, (float)50, "baseballbat_leftarm", (float)-2, (float)0, (float)0, ZGGame.Target_LeftArm, (float)-25, (float)150, (float)1.2 );
		AddReaction( "Right Arm", (float)50, (float)0, (float)50, "baseballbat_rightarm", (float)-2, (float)0, (float)0, ZGGame.Target_RightArm, (float)25, (float)150, (float)1.2 );
		AddReaction( "Left Leg", (float)50, (float)0, (float)50, "baseballbat_leftleg", (float)-2, (float)0, (float)0, ZGGame.Target_LeftLeg, (float)-25, (float)-30, (float)1.2 );
		AddReaction( "Right Leg", (float)50, (float)0, (float)50, "baseballbat_rightleg", (float)-2, (float)0, (float)0, ZGGame.Target_RightLeg, (float)25, (float)-30, (float)1.2 );
	}
	override public void OnDoReaction( ZGReaction reaction )
	{
		ZGGame.GetInstance().m_bForceAgressiveIdle = true;
	}
	override public void DoWeaponImpact( int iTarget )
	{
		if ( iTarget == ZGGame.Target_Head )
		{
			// The break effects run only when Damage(100) returns true, so a later head hit on a
			// jaw that is already broken won't repeat them.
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
