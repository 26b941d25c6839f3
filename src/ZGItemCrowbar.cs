/*
 * Sets up a level-3 melee weapon item with six body-part reactions and no ammo. DoWeaponImpact
 * acts only on head hits, where it tries 25 jaw damage and, on success, flags the jaw break, plays
 * a sound taken from m_LimbRipSounds and reports the jaw-break kill type. OnDoReaction only forces
 * aggressive idle.
 */
using UnityEngine;
using System;

[System.Serializable]
public class ZGItemCrowbar : ZGItemWeapon
{
	public ZGItemCrowbar()
	{
		m_szName = "Crowbar";
		m_szActualName = "Crowbar";
		m_szDescription = "A sturdy crowbar that I found next to a breached weapons locker in south wing.  Unfortunately the locker was empty.";
		
		// Level 3 gives an unlock cost of 150 and research costs of 300 and 750. No refill cost is
		// set here because this weapon sets no ammo.
		m_iLevel = 3;

		//Costs
		m_iUnlockCost = 50*m_iLevel;
		m_iResearchCost1 = 100*m_iLevel;
		m_iResearchCost2 = 250*m_iLevel;
				
		SetIcon("Crowbar");
		
		AddReaction("Head", 50, 0, 50, "crowbar_head",-2,-1,0, ZGGame.Target_Head, 0, 300, 1.4f);
		AddReaction("Chest", 50, 0, 50, "crowbar_torso",-2,0,1, ZGGame.Target_Torso, 0, 140, 1.2f);
		AddReaction("Left Arm", 50, 0, 50, "crowbar_leftarm",-2,0,0, ZGGame.Target_LeftArm, -25, 100, 1.2f);
		AddReaction("Right Arm", 50, 0, 50, "crowbar_rightarm",-2,0,0, ZGGame.Target_RightArm, 25, 100, 1.2f);
		AddReaction("Left Leg", 50, 0, 50, "crowbar_leftleg",-2,0,0, ZGGame.Target_LeftLeg, -25, -30, 1.2f);
		AddReaction("Right Leg", 50, 0, 50, "crowbar_rightleg",-2,0,0, ZGGame.Target_RightLeg, 25, -30, 1.2f);
	}

	public override void DoWeaponImpact(int iTarget)
	{
		if(iTarget == ZGGame.Target_Head)
		{
			// The boolean from Damage gates every effect. Hits where it returns false, and all
			// non-head targets, leave the game untouched.
			if(ZGPlayerInfo.GetInstance().m_JawDamageInfo.Damage(25))
			{
				m_Game.m_bBreakingJaw = true;
				m_Game.PlayItemSound((AudioClip) m_Game.m_LimbRipSounds.GetValue());
				ZGPlayerInfo.GetInstance().SeeKillType("CrowbarJawBreak");
			}
		}
	}	
	
	public override void OnDoReaction(ZGReaction reaction)
	{
		ZGGame.GetInstance().m_bForceAgressiveIdle = true;
	}
}
