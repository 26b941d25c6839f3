/*
 * Defines the nail gun weapon: the constructor sets its text, level-3 costs, a 15-round magazine
 * and six reactions, one per body target. When a reaction is done, OnDoReaction raises the game's
 * forced aggressive idle flag and spends one round; on impact, DoWeaponImpact adds one nail to the
 * matching body part's damage record on the shared ZGPlayerInfo instance.
 */
using UnityEngine;

[System.Serializable]
public class ZGItemNailGun : ZGItemWeapon
{
    public ZGItemNailGun()
    {
		m_szName = "NailGun";
        m_szActualName = "Nail\nGun";
		m_szDescription = "A high pressure nail gun.  I found it two floors below in North wing where a few living quarters were being renovated.";
        m_iLevel = 3;
		m_iUnlockCost = 50 * m_iLevel;
		m_iResearchCost1 = 100 * m_iLevel;
		m_iResearchCost2 = 250 * m_iLevel;

		SetAmmo(15);

		// Set after both SetAmmo and m_iLevel, so a refill costs 25 * 3 = 75.
		m_iRefillCost = 25 * m_iLevel;

        SetIcon("NailGun");

        AddReaction( "Head", 50, 0, 50, "nailgun_head", -2, 0, 0, ZGGame.Target_Head, 0, 240, 1.2f );
        AddReaction( "Chest", 50, 0, 50, "nailgun_torso", -2, 0, 0, ZGGame.Target_Torso );
		AddReaction( "Left Arm", 50, 0, 50, "nailgun_leftarm", -2, 0, 0, ZGGame.Target_LeftArm, -100, 100, 1.2f );
		AddReaction( "Right Arm", 50, 0, 50, "nailgun_rightarm", -2, 0, 0, ZGGame.Target_RightArm, 100, 100, 1.2f );
		AddReaction( "Left Leg", 50, 0, 50, "nailgun_leftleg", -2, 0, 0, ZGGame.Target_LeftLeg, -150, 0, 1.2f );
		AddReaction( "Right Leg", 50, 0, 50, "nailgun_rightleg", -2, 0, 0, ZGGame.Target_RightLeg, 150, 0, 1.2f );
	}

	public override void DoWeaponImpact(int iTarget)
	{
		// Each known target adds one nail to exactly one body part; a target that matches none of
		// the six leaves every damage record unchanged.
		if( iTarget == ZGGame.Target_Head )
		{
			ZGPlayerInfo.GetInstance().m_HeadDamageInfo.m_iNails += 1;
		}
		else if( iTarget == ZGGame.Target_Torso )
		{
			ZGPlayerInfo.GetInstance().m_TorsoDamageInfo.m_iNails += 1;
		}
		else if( iTarget == ZGGame.Target_LeftArm )
		{
			ZGPlayerInfo.GetInstance().m_LeftArmDamageInfo.m_iNails += 1;
		}			
		else if( iTarget == ZGGame.Target_RightArm )
		{
			ZGPlayerInfo.GetInstance().m_RightArmDamageInfo.m_iNails += 1;
		}			
		else if( iTarget == ZGGame.Target_LeftLeg )
		{
			ZGPlayerInfo.GetInstance().m_LeftLegDamageInfo.m_iNails += 1;
		}			
		else if( iTarget == ZGGame.Target_RightLeg )
		{
			ZGPlayerInfo.GetInstance().m_RightLegDamageInfo.m_iNails += 1;
		}			
	}

	public override void OnDoReaction(ZGReaction reaction)
	{
		ZGGame.GetInstance().m_bForceAgressiveIdle = true;
		ConsumeAmmo();
	}
    
    public override void Main()
    {        
    }    
}
