/*
 * Sets up a level-4 ranged weapon item with 8 ammo, costs scaled by level, and six reactions, one
 * for each body part. OnDoReaction forces the game's aggressive idle and spends one ammo.
 * DoWeaponImpact adds one arrow to the damage info of the part whose target constant it receives,
 * and a head hit also reports a kill type.
 */
using UnityEngine;
using System;

[System.Serializable]
public class ZGItemCrossbow : ZGItemWeapon
{
	public ZGItemCrossbow()
	{
		m_szName = "Crossbow";
		m_szActualName = "Crossbow";
		m_szDescription = "A small crossbow that Wood's men had brought back from a surface patrol some time ago.  They apparently found it in some abandonned shack.";
		
		// m_iLevel must be set before the cost lines below, because each cost is computed from it
		// only once. Level 4 gives a refill cost of 100, an unlock cost of 200, and research costs
		// of 400 and 1000.
		m_iLevel = 4;
		
		//Ammo init
		SetAmmo(8);
		
		//Costs
		m_iRefillCost = 25*m_iLevel;
		m_iUnlockCost = 50*m_iLevel;
		m_iResearchCost1 = 100*m_iLevel;
		m_iResearchCost2 = 250*m_iLevel;
		
		SetIcon("Crossbow");
		
		
		
		// Each reaction passes one of the same ZGGame target constants that DoWeaponImpact
		// compares iTarget against.
		AddReaction("Head", 50, 0, 50, "crossbow_head",-3,0,0, ZGGame.Target_Head, 0, 250, 1.2f);
		AddReaction("Chest", 50, 0, 50, "crossbow_torso",-3,0,0, ZGGame.Target_Torso, 0, 150, 1.2f);
		AddReaction("Left Arm", 50, 0, 50, "crossbow_leftarm",-3,0,0, ZGGame.Target_LeftArm, -50, 100, 1.2f);
		AddReaction("Right Arm", 50, 0, 50, "crossbow_rightarm",-3,0,0, ZGGame.Target_RightArm, 50, 100, 1.2f);
		AddReaction("Left Leg", 50, 0, 50, "crossbow_leftleg",-3,0,0, ZGGame.Target_LeftLeg, -25, -30, 1.2f);
		AddReaction("Right Leg", 50, 0, 50, "crossbow_rightleg",-3,0,0, ZGGame.Target_RightLeg, 25, -30, 1.2f);
	}
	
	public override void DoWeaponImpact(int iTarget)
	{
		// Only a head hit also reports a kill type. A value matching none of the six constants
		// changes nothing.
		if(iTarget == ZGGame.Target_Head)
		{
			ZGPlayerInfo.GetInstance().m_HeadDamageInfo.m_iArrows++;
			ZGPlayerInfo.GetInstance().SeeKillType("CrossbowKill");
		}
	
		else if(iTarget == ZGGame.Target_Torso)
			ZGPlayerInfo.GetInstance().m_TorsoDamageInfo.m_iArrows++;
		else if(iTarget == ZGGame.Target_LeftArm)
			ZGPlayerInfo.GetInstance().m_LeftArmDamageInfo.m_iArrows++;
		else if(iTarget == ZGGame.Target_RightArm)
			ZGPlayerInfo.GetInstance().m_RightArmDamageInfo.m_iArrows++;
		else if(iTarget == ZGGame.Target_LeftLeg)
			ZGPlayerInfo.GetInstance().m_LeftLegDamageInfo.m_iArrows++;
		else if(iTarget == ZGGame.Target_RightLeg)
			ZGPlayerInfo.GetInstance().m_RightLegDamageInfo.m_iArrows++;
	}
	
	public override void OnDoReaction(ZGReaction reaction)
	{
		ZGGame.GetInstance().m_bForceAgressiveIdle = true;
		ConsumeAmmo();
	}
}
