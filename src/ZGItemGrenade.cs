/*
 * Sets up a level-5 weapon with 3 grenades, a refill cost of 125, an unlock cost of 250, and
 * research costs of 500 and 1250. It has two reactions, one aimed at the torso and one at the
 * ground. DoWeaponImpact turns either target into heavy, partly random wound counts on the shared
 * ZGPlayerInfo instance. A ground hit zeroes the health of both legs, while a torso hit zeroes
 * both arms and the head. Each branch ends by reporting its own kill type, and any other target
 * changes nothing.
 */
using UnityEngine;
using System;

[System.Serializable]
public class ZGItemGrenade : ZGItemWeapon
{
	public ZGItemGrenade()
	{
		m_szName = "Grenade";
		m_szActualName = "Grenade";
		m_szDescription = "A set of grenades that I got from south wing's security office.  I bet Wood would have wanted those if he had known they were there but...well...finders, keepers.";
		
		m_iLevel = 5;
		
		//Ammo init
		SetAmmo(3);
		
		//Costs
		m_iRefillCost = 25*m_iLevel;
		m_iUnlockCost = 50*m_iLevel;
		m_iResearchCost1 = 100*m_iLevel;
		m_iResearchCost2 = 250*m_iLevel;
		
		SetIcon("Grenade");
		
		AddReaction("Torso", 50, 0, 50, "grenade_arms",0,0,0, ZGGame.Target_Torso);
		AddReaction("Legs", 50, 0, 50, "grenade_legs",0,0,0, ZGGame.Target_Ground);
	}
	
	public override void DoWeaponImpact(int iTarget)
	{
		if(iTarget == ZGGame.Target_Ground)
		{
			// Health is set straight to zero rather than reduced, so earlier damage to the legs no
			// longer matters.
			ZGPlayerInfo.GetInstance().m_LeftLegDamageInfo.m_iHealth = 0;
			ZGPlayerInfo.GetInstance().m_RightLegDamageInfo.m_iHealth = 0;
						
			// Each roll for the struck legs gets +1, so for the same roll a leg records one more
			// than the torso or arms below, which get no +1.
			ZGPlayerInfo.GetInstance().m_LeftLegDamageInfo.m_iBullets += Maths.RandomInt(3)+1;
			ZGPlayerInfo.GetInstance().m_LeftLegDamageInfo.m_iRifleShots += Maths.RandomInt(3)+1;
			ZGPlayerInfo.GetInstance().m_LeftLegDamageInfo.m_iSlashes += Maths.RandomInt(3)+1;
			
			ZGPlayerInfo.GetInstance().m_RightLegDamageInfo.m_iBullets += Maths.RandomInt(3)+1;
			ZGPlayerInfo.GetInstance().m_RightLegDamageInfo.m_iRifleShots += Maths.RandomInt(3)+1;
			ZGPlayerInfo.GetInstance().m_RightLegDamageInfo.m_iSlashes += Maths.RandomInt(3)+1;
			
			// There are two increments, one for each leg zeroed above. The torso branch adds three
			// instead.
			ZGPlayerInfo.GetInstance().m_iCutLimbs++;
			ZGPlayerInfo.GetInstance().m_iCutLimbs++;
			
			// The head gets its own RandomInt(2) roll of slashes here. In the torso branch it gets
			// RandomInt(3)+1.
			ZGPlayerInfo.GetInstance().m_HeadDamageInfo.m_iSlashes += Maths.RandomInt(2);
			
			// The torso and arms also receive m_iMGBursts, which the legs in this branch never
			// get.
			ZGPlayerInfo.GetInstance().m_TorsoDamageInfo.m_iBullets += Maths.RandomInt(3);
			ZGPlayerInfo.GetInstance().m_TorsoDamageInfo.m_iRifleShots += Maths.RandomInt(3);
			ZGPlayerInfo.GetInstance().m_TorsoDamageInfo.m_iSlashes += Maths.RandomInt(3);
			ZGPlayerInfo.GetInstance().m_TorsoDamageInfo.m_iMGBursts += Maths.RandomInt(3);
			
			ZGPlayerInfo.GetInstance().m_RightArmDamageInfo.m_iBullets += Maths.RandomInt(3);
			ZGPlayerInfo.GetInstance().m_RightArmDamageInfo.m_iRifleShots += Maths.RandomInt(3);
			ZGPlayerInfo.GetInstance().m_RightArmDamageInfo.m_iSlashes += Maths.RandomInt(3);
			ZGPlayerInfo.GetInstance().m_RightArmDamageInfo.m_iMGBursts += Maths.RandomInt(3);
			
			ZGPlayerInfo.GetInstance().m_LeftArmDamageInfo.m_iBullets += Maths.RandomInt(3);
			ZGPlayerInfo.GetInstance().m_LeftArmDamageInfo.m_iRifleShots += Maths.RandomInt(3);
			ZGPlayerInfo.GetInstance().m_LeftArmDamageInfo.m_iSlashes += Maths.RandomInt(3);
			ZGPlayerInfo.GetInstance().m_LeftArmDamageInfo.m_iMGBursts += Maths.RandomInt(3);
			
			// The torso gets exactly one shotgun shot in both branches rather than a random count.
			ZGPlayerInfo.GetInstance().m_TorsoDamageInfo.m_iShotgunShots += 1;
			ZGPlayerInfo.GetInstance().SeeKillType("GrenadeIncapacitate");
		}
		else if(iTarget == ZGGame.Target_Torso)
		{
			// These three parts are zeroed outright; the legs keep their health and only gain
			// wound counts.
			ZGPlayerInfo.GetInstance().m_LeftArmDamageInfo.m_iHealth = 0;
			ZGPlayerInfo.GetInstance().m_RightArmDamageInfo.m_iHealth = 0;
			ZGPlayerInfo.GetInstance().m_HeadDamageInfo.m_iHealth = 0;
			
			// In this branch the torso and head get the +1 rolls, and the legs get plain
			// RandomInt(3).
			ZGPlayerInfo.GetInstance().m_HeadDamageInfo.m_iSlashes += Maths.RandomInt(3)+1;
			
			ZGPlayerInfo.GetInstance().m_TorsoDamageInfo.m_iBullets += Maths.RandomInt(3)+1;
			ZGPlayerInfo.GetInstance().m_TorsoDamageInfo.m_iRifleShots += Maths.RandomInt(3)+1;
			ZGPlayerInfo.GetInstance().m_TorsoDamageInfo.m_iSlashes += Maths.RandomInt(3)+1;
			ZGPlayerInfo.GetInstance().m_TorsoDamageInfo.m_iMGBursts += Maths.RandomInt(3)+1;
			ZGPlayerInfo.GetInstance().m_TorsoDamageInfo.m_iShotgunShots += 1;
			
			ZGPlayerInfo.GetInstance().m_RightLegDamageInfo.m_iBullets += Maths.RandomInt(3);
			ZGPlayerInfo.GetInstance().m_RightLegDamageInfo.m_iRifleShots += Maths.RandomInt(3);
			ZGPlayerInfo.GetInstance().m_RightLegDamageInfo.m_iSlashes += Maths.RandomInt(3);
			ZGPlayerInfo.GetInstance().m_RightLegDamageInfo.m_iMGBursts += Maths.RandomInt(3);
			
			ZGPlayerInfo.GetInstance().m_LeftLegDamageInfo.m_iBullets += Maths.RandomInt(3);
			ZGPlayerInfo.GetInstance().m_LeftLegDamageInfo.m_iRifleShots += Maths.RandomInt(3);
			ZGPlayerInfo.GetInstance().m_LeftLegDamageInfo.m_iSlashes += Maths.RandomInt(3);
			ZGPlayerInfo.GetInstance().m_LeftLegDamageInfo.m_iMGBursts += Maths.RandomInt(3);
			
			// There are three increments, matching the arms and head zeroed at the start of this
			// branch.
			ZGPlayerInfo.GetInstance().m_iCutLimbs++;
			ZGPlayerInfo.GetInstance().m_iCutLimbs++;
			ZGPlayerInfo.GetInstance().m_iCutLimbs++;
			ZGPlayerInfo.GetInstance().SeeKillType("GrenadeKill");
		}
	}

	public override void OnDoReaction(ZGReaction reaction)
	{
		// Every throw forces the aggressive idle and spends one of the 3 grenades.
		ZGGame.GetInstance().m_bForceAgressiveIdle = true;
		ConsumeAmmo();
	}
}
