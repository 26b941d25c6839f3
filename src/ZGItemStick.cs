/*
 * Defines the stick weapon. It sets no level of its own, so its costs follow whatever m_iLevel the
 * base class leaves. Each impact plays the stick sound, and every use forces the aggressive idle;
 * no ammo is set or spent.
 */
using UnityEngine;

[System.Serializable]
public class ZGItemStick : ZGItemWeapon
{
	public ZGItemStick()
	{
		m_szName = "Stick";
		m_szActualName = "Stick";
		m_szDescription = "A simple wooden stick.  I got it 2 floors down in an area that was in construction.";
		m_iUnlockCost = (50 * m_iLevel);
		m_iResearchCost1 = (100 * m_iLevel);
		m_iResearchCost2 = (250 * m_iLevel);
		SetIcon("Stick");
		AddReaction("Head", 50f, 0f, 50f, "stick_head", -2f, -1f, 0f, ZGGame.Target_Head, 0f, 250f, 1.3f);
		AddReaction("Chest", 50f, 0f, 50f, "stick_torso", -2f, 0f, 0f, ZGGame.Target_Torso);
		AddReaction("Left Arm", 50f, 0f, 50f, "stick_leftarm", -2f, 0f, 0f, ZGGame.Target_LeftArm, -125f, 310f, 1.3f);
		AddReaction("Right Arm", 50f, 0f, 50f, "stick_rightarm", -2f, 0f, 0f, ZGGame.Target_RightArm, 125f, 310f, 1.3f);
		AddReaction("Left Leg", 50f, 0f, 50f, "stick_leftleg", -2f, 0f, 0f, ZGGame.Target_LeftLeg);
		AddReaction("Right Leg", 50f, 0f, 50f, "stick_rightleg", -2f, 0f, 0f, ZGGame.Target_RightLeg);
	}

	public override void DoWeaponImpact(int iTarget)
	{
		m_Game.PlayItemSound( m_Game.m_AssetsDB.m_StickSound );

		if(iTarget == ZGGame.Target_Head)
		{
			// A head hit deals 10 damage to the jaw. Only when Damage reports true does the game
			// flag the jaw break, play a clip taken from m_LimbRipSounds and record the jaw-break
			// kill type.
			if(ZGPlayerInfo.GetInstance().m_JawDamageInfo.Damage(10))
			{
				m_Game.m_bBreakingJaw = true;
				m_Game.PlayItemSound(m_Game.m_LimbRipSounds.GetValue() as AudioClip);
				ZGPlayerInfo.GetInstance().SeeKillType("StickJawBreak");
			}
		}
	}

	public override void OnDoReaction(ZGReaction reaction)
	{
		ZGGame.GetInstance().m_bForceAgressiveIdle = true;
	}

	public override void Main()
	{
	}
	
}
