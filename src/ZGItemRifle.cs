/*
 * Defines the rifle weapon: the constructor sets its level, the costs derived from it, ten rounds
 * of ammo and six body-part reactions, each tied to a ZGGame target. When a shot lands,
 * DoWeaponImpact adds one to the rifle-shot counter of the struck part in the shared ZGPlayerInfo
 * singleton and plays the rifle sound. OnDoReaction counts a bullet, forces the aggressive idle
 * and spends one round.
 */
using UnityEngine;

[System.Serializable]
public class ZGItemRifle : ZGItemWeapon
{
	public ZGItemRifle()
	{
		m_szName = "Rifle";
		m_szActualName = "Rifle";
		m_szDescription = "A rifle I found, mounted on a wall rack, in some kind of showcase room where there were mounted deer heads and trophies.  Surely it belonged to a hunting fanatic.";
		m_iLevel = 2;
		// Costs scale with the level, so level 2 gives 100 to unlock, research costs of 200 and
		// 500, and 50 to refill.
		m_iUnlockCost = (50 * m_iLevel);
		m_iResearchCost1 = (100 * m_iLevel);
		m_iResearchCost2 = (250 * m_iLevel);
		SetAmmo(10);
		m_iRefillCost = (25 * m_iLevel);
		SetIcon("Rifle");
		AddReaction("Head", 50f, 0f, 50f, "rifle_head", 0f, 0f, 0f, ZGGame.Target_Head, -100f, 250f, 1.2f);
		AddReaction("Chest", 50f, 0f, 50f, "rifle_torso", -3f, -1f, 0f, ZGGame.Target_Torso, -100f, 100f, 1.2f);
		AddReaction("Left Arm", 50f, 0f, 50f, "rifle_leftarm", -3f, -1f, 0f, ZGGame.Target_LeftArm, -50f, 100f, 1.2f);
		AddReaction("Right Arm", 50f, 0f, 50f, "rifle_rightarm", -3f, -1f, 0f, ZGGame.Target_RightArm, 50f, 100f, 1.2f);
		AddReaction("Left Leg", 50f, 0f, 50f, "rifle_leftleg", -3f, -1f, 0f, ZGGame.Target_LeftLeg, -100f, 0, 1.2f);
		AddReaction("Right Leg", 50f, 0f, 50f, "rifle_rightleg", -3f, -1f, 0f, ZGGame.Target_RightLeg, 100f, 0, 1.2f);
	}
	
	public override void DoWeaponImpact(int iTarget)
	{
		// Only a head hit records the rifle kill type, and a target that matches no branch still
		// plays the sound below.
		if ( iTarget == ZGGame.Target_Head )
		{
			ZGPlayerInfo.GetInstance().m_HeadDamageInfo.m_iRifleShots++;
			ZGPlayerInfo.GetInstance().SeeKillType("RifleKill");
		}
		else if ( iTarget == ZGGame.Target_Torso )
			ZGPlayerInfo.GetInstance().m_TorsoDamageInfo.m_iRifleShots++;
		else if ( iTarget == ZGGame.Target_LeftArm )
			ZGPlayerInfo.GetInstance().m_LeftArmDamageInfo.m_iRifleShots++;
		else if ( iTarget == ZGGame.Target_RightArm )
			ZGPlayerInfo.GetInstance().m_RightArmDamageInfo.m_iRifleShots++;
		else if ( iTarget == ZGGame.Target_LeftLeg )
			ZGPlayerInfo.GetInstance().m_LeftLegDamageInfo.m_iRifleShots++;
		else if ( iTarget == ZGGame.Target_RightLeg )
			ZGPlayerInfo.GetInstance().m_RightLegDamageInfo.m_iRifleShots++;

		// The clip is read from the ZGSoundContainerRifle component on the game's sound container.
		m_Game.PlayItemSound( ( m_Game.m_SoundContainer.GetComponent(typeof(ZGSoundContainerRifle)) as ZGSoundContainerRifle).m_RifleSound );
	}
	
	public override void OnDoReaction(ZGReaction reaction)
	{
		ZGPlayerInfo.GetInstance().m_iBulletsShot++;
		ZGGame.GetInstance().m_bForceAgressiveIdle = true;
		ConsumeAmmo();
	}
	
	public override void Main()
	{
	}
	
}
