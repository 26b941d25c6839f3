/*
 * Defines the pistol weapon with a 12-round magazine and six reactions, one per body target.
 * OnDoReaction counts a shot in the player's statistics, raises the forced aggressive idle flag
 * and spends a round; DoWeaponImpact records one bullet on the hit body part, logs a pistol kill
 * for head hits, prints a trace line and plays the pistol sound for any target.
 */
using UnityEngine;

[System.Serializable]
public class ZGItemPistol : ZGItemWeapon
{
    public ZGItemPistol()
    {
        m_szName = "Pistol";
        m_szActualName = "Pistol";
		m_szDescription = "My own pistol, I got it from Wood when I joined their group.  He said I'd need that for protection.  I had not fired a single shot before we got here.";

		// m_iLevel is never assigned in this constructor, so the refill, unlock and research costs
		// below all scale with whatever value it already holds.
		SetAmmo(12);
		
		m_iRefillCost = 25 * m_iLevel;

		m_iUnlockCost = 50 * m_iLevel;
		m_iResearchCost1 = 100 * m_iLevel;
		m_iResearchCost2 = 250 * m_iLevel;

        SetIcon("Pistol");

		AddReaction( "Head", 50, 0, 50, "pistol_head", 0, 0, 0, ZGGame.Target_Head, 0, 250, 1.2f );
        AddReaction( "Chest", 50, 0, 50, "pistol_torso", -3, -1, 0, ZGGame.Target_Torso );
		AddReaction( "Left Arm", 50, 0, 50, "pistol_leftarm", -3, -1, 0, ZGGame.Target_LeftArm, -25, 100, 1.2f );
		AddReaction( "Right Arm", 50, 0, 50, "pistol_rightarm", -3, -1, 0, ZGGame.Target_RightArm, 25, 100, 1.2f );
		AddReaction( "Left Leg", 50, 0, 50, "pistol_leftleg", -3, -1, 0, ZGGame.Target_LeftLeg, -25, -30, 1.2f );
		AddReaction( "Right Leg", 50, 0, 50, "pistol_rightleg", -3, -1, 0, ZGGame.Target_RightLeg, 25, -30, 1.2f );
	}

	public override void DoWeaponImpact(int iTarget)
	{
		if( iTarget == ZGGame.Target_Head )
		{
			ZGPlayerInfo.GetInstance().m_HeadDamageInfo.m_iBullets += 1;

			// Only a head hit reports the "PistolKill" kill type; the other targets only add to
			// their bullet count.
			ZGPlayerInfo.GetInstance().SeeKillType( "PistolKill" );
		}
		else if( iTarget == ZGGame.Target_Torso )
		{
			ZGPlayerInfo.GetInstance().m_TorsoDamageInfo.m_iBullets += 1;
		}
		else if( iTarget == ZGGame.Target_LeftArm )
		{
			ZGPlayerInfo.GetInstance().m_LeftArmDamageInfo.m_iBullets += 1;
		}			
		else if( iTarget == ZGGame.Target_RightArm )
		{
			ZGPlayerInfo.GetInstance().m_RightArmDamageInfo.m_iBullets += 1;
		}			
		else if( iTarget == ZGGame.Target_LeftLeg )
		{
			ZGPlayerInfo.GetInstance().m_LeftLegDamageInfo.m_iBullets += 1;
		}
		else if( iTarget == ZGGame.Target_RightLeg )
		{
			ZGPlayerInfo.GetInstance().m_RightLegDamageInfo.m_iBullets += 1;
		}

		Boo.Lang.Builtins.print( "fire pistol" );

		m_Game.PlayItemSound( m_Game.m_AssetsDB.m_PistolSound );
	}

	public override void OnDoReaction(ZGReaction reaction)
	{
		ZGPlayerInfo.GetInstance().m_iBulletsShot += 1;

		ZGGame.GetInstance().m_bForceAgressiveIdle = true;
		ConsumeAmmo();
	}
    
    public override void Main()
    {        
    }    
}
