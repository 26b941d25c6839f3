/*
 * Defines the shotgun: level 3, eight rounds and five reactions, one of which aims at both legs
 * together. Its effects come in two stages. DoWeaponImpact counts the shot and marks parts as
 * ripped off in ZGPlayerInfo, while OnEndReaction zeroes limb health, adds to the cut-limb count
 * and records kill types. OnDoReaction counts a bullet, forces the aggressive idle and spends one
 * round on every use.
 */
using UnityEngine;

[System.Serializable]
public class ZGItemShotgun : ZGItemWeapon
{
	public ZGItemShotgun()
	{
		m_szName = "Shotgun";
		m_szActualName = "Shotgun";
		m_szDescription = "A 12-gauge shotgun.  Another one of Wood's weapons which was left at my disposal for my research.  That's a brutal weapon that will rip limbs off the specimens.";
		m_iLevel = 3;
		// Level 3 gives 150 to unlock, research costs of 300 and 750, and 75 to refill.
		m_iUnlockCost = (50 * m_iLevel);
		m_iResearchCost1 = (100 * m_iLevel);
		m_iResearchCost2 = (250 * m_iLevel);
		SetAmmo(8);
		m_iRefillCost = (25 * m_iLevel);
		SetIcon("Shotgun");
		AddReaction("Head", 50f, 0f, 50f, "shotgun_head", 0f, 0f, 0f, ZGGame.Target_Head, 0f, 300f, 1.2f);
		AddReaction("Gut", 50f, 0f, 50f, "shotgun_gut", -3f, 0f, 0f, ZGGame.Target_Torso);
		AddReaction("Left Arm", 50f, 0f, 50f, "shotgun_leftarm", -2f, -1f, 0f, ZGGame.Target_LeftArm, -150f, 100f, 1.2f);
		AddReaction("Right Arm", 50f, 0f, 50f, "shotgun_rightarm", -2f, -1f, 0f, ZGGame.Target_RightArm, 150f, 100f, 1.2f);
		AddReaction("Legs", 50f, 0f, 50f, "shotgun_legs", 0f, 0f, 0f, ZGGame.Target_Legs, 0f, -70f, 1.2f);
	}

	public override void DoWeaponImpact(int iTarget)
	{
		// Head and arm hits count the shot and mark the part as ripped off. The legs target rips
		// one leg per hit: the left leg first, then the right once the left is gone. It adds no
		// shot count.
		if ( iTarget == ZGGame.Target_Head )
		{
			ZGPlayerInfo.GetInstance().m_HeadDamageInfo.m_iShotgunShots++;
			ZGPlayerInfo.GetInstance().m_HeadDamageInfo.m_bRippedOff = true;
		}
		else if ( iTarget == ZGGame.Target_Torso )
			ZGPlayerInfo.GetInstance().m_TorsoDamageInfo.m_iShotgunShots++;
		else if ( iTarget == ZGGame.Target_LeftArm )
		{
			ZGPlayerInfo.GetInstance().m_LeftArmDamageInfo.m_iShotgunShots++;
			ZGPlayerInfo.GetInstance().m_LeftArmDamageInfo.m_bRippedOff = true;
		}
		else if ( iTarget == ZGGame.Target_RightArm )
		{
			ZGPlayerInfo.GetInstance().m_RightArmDamageInfo.m_iShotgunShots++;
			ZGPlayerInfo.GetInstance().m_RightArmDamageInfo.m_bRippedOff = true;
		}
		else if ( iTarget == ZGGame.Target_Legs )
			if(ZGPlayerInfo.GetInstance().m_LeftLegDamageInfo.m_bRippedOff)
				ZGPlayerInfo.GetInstance().m_RightLegDamageInfo.m_bRippedOff = true;
			else
				ZGPlayerInfo.GetInstance().m_LeftLegDamageInfo.m_bRippedOff = true;

		// Unlike the rifle, stick and water balloon, this sound goes through PlaySFXSound rather
		// than PlayItemSound.
		m_Game.PlaySFXSound( ( m_Game.m_SoundContainer.GetComponent(typeof(ZGSoundContainerShotgun)) as ZGSoundContainerShotgun).m_ShotgunSound );
	}

	public override void OnEndReaction(ZGReaction reaction)
	{
		// The torso has no branch here, so a gut shot changes no health or counters at this stage.
		if (reaction.m_iTarget == ZGGame.Target_Head )
		{
			ZGPlayerInfo.GetInstance().SeeKillType("ShotgunKill");
			ZGPlayerInfo.GetInstance().m_iCutLimbs++;
		}
		else if ( reaction.m_iTarget == ZGGame.Target_LeftArm )
		{
			ZGPlayerInfo.GetInstance().m_LeftArmDamageInfo.m_iHealth = 0;
			ZGPlayerInfo.GetInstance().m_iCutLimbs++;
		}
		else if ( reaction.m_iTarget == ZGGame.Target_RightArm )
		{
			ZGPlayerInfo.GetInstance().m_RightArmDamageInfo.m_iHealth = 0;
			ZGPlayerInfo.GetInstance().m_iCutLimbs++;
		}
		else if ( reaction.m_iTarget == ZGGame.Target_Legs )
		{
			// Both legs are zeroed and counted together, whichever leg the impact marked, so the
			// cut-limb count rises by 2.
			ZGPlayerInfo.GetInstance().m_LeftLegDamageInfo.m_iHealth = 0;
			ZGPlayerInfo.GetInstance().m_RightLegDamageInfo.m_iHealth = 0;
			ZGPlayerInfo.GetInstance().m_iCutLimbs += 2;
			ZGPlayerInfo.GetInstance().SeeKillType("ShotgunIncapacitate");
		}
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
