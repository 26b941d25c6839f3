/// <summary>
/// Configures the axe as a level-2 weapon with four limb-targeted reactions, each with its own
/// zoom. DoWeaponImpact marks the struck part as ripped off and plays a limb-rip sound.
/// OnEndReaction then zeroes limb health, counts cut limbs and records kill types.
/// </summary>
[System.Serializable]
public class ZGItemAxe : ZGItemWeapon
{
	public ZGItemAxe()
	{
		m_szName = "Axe";
		m_szActualName = "Axe";
		m_szDescription = "A sturdy axe that I found near an empty tool storage room.  It had a bit of blood on it but I washed and sterilized it.  This can easily chop limbs off the specimen.";
		m_iLevel = 2;
		// With level 2, unlock costs 100 and research costs 200 and 500.
		m_iUnlockCost = 50 * m_iLevel;
		m_iResearchCost1 = 100 * m_iLevel;
		m_iResearchCost2 = 250 * m_iLevel;
		SetIcon( "Axe" );
		AddReaction( "Head", 50, 0, 50, "axe_head", 0, 0, 0, ZGGame.Target_Head, 0, 250, 1.2f );
		AddReaction( "Left Arm", 50, 0, 50, "axe_leftarm", -2, -1, 0, ZGGame.Target_LeftArm, -100, 100, 1.2f );
		AddReaction( "Right Arm", 50, 0, 50, "axe_rightarm", -2, -1, 0, ZGGame.Target_RightArm, 100, 100, 1.2f );
		// One Legs reaction covers both legs; the impact and end handlers decide which leg or legs
		// are affected.
		AddReaction( "Legs", 50, 0, 50, "axe_leftleg", 0, 0, 0, ZGGame.Target_Legs, -50, 0, 1.2f );
	}
	override public void DoWeaponImpact( int iTarget )
	{
		if ( iTarget == ZGGame.Target_Head )
		{
			ZGPlayerInfo.GetInstance().m_HeadDamageInfo.m_bRippedOff = true;
		}
		else
		{
			if ( iTarget == ZGGame.Target_LeftArm )
			{
				ZGPlayerInfo.GetInstance().m_LeftArmDamageInfo.m_bRippedOff = true;
			}
			else
			{
				if ( iTarget == ZGGame.Target_RightArm )
				{
					ZGPlayerInfo.GetInstance().m_RightArmDamageInfo.m_bRippedOff = true;
				}
				else
				{
					if ( iTarget == ZGGame.Target_Legs )
					{
						// The first leg strike removes the left leg; a strike after that removes
						// the right.
						if ( ZGPlayerInfo.GetInstance().m_LeftLegDamageInfo.m_bRippedOff )
						{
							ZGPlayerInfo.GetInstance().m_RightLegDamageInfo.m_bRippedOff = true;
						}
						else
						{
							ZGPlayerInfo.GetInstance().m_LeftLegDamageInfo.m_bRippedOff = true;
						}
					}
				}
			}
		}
		// This runs for every target, including one that matches no branch.
		m_Game.PlayItemSound( ( m_Game.m_LimbRipSounds.GetValue() as UnityEngine.AudioClip ) );
	}
	override public void OnEndReaction( ZGReaction reaction )
	{
		int iTarget = ( reaction.m_iTarget );
		if ( iTarget == ZGGame.Target_Head )
		{
			// A head hit records a kill type and counts one cut limb, but it leaves head health
			// untouched.
			ZGPlayerInfo.GetInstance().SeeKillType( "AxeKill" );
			ZGPlayerInfo.GetInstance().m_iCutLimbs++;
		}
		else
		{
			if ( iTarget == ZGGame.Target_LeftArm )
			{
				ZGPlayerInfo.GetInstance().m_LeftArmDamageInfo.m_iHealth = 0;
				ZGPlayerInfo.GetInstance().m_iCutLimbs++;
			}
			else
			{
				if ( iTarget == ZGGame.Target_RightArm )
				{
					ZGPlayerInfo.GetInstance().m_RightArmDamageInfo.m_iHealth = 0;
					ZGPlayerInfo.GetInstance().m_iCutLimbs++;
				}
				else
				{
					if ( iTarget == ZGGame.Target_Legs )
					{
						// Both legs are zeroed and counted as two cut limbs, even though the
						// impact handler marks only one of them as ripped off.
						ZGPlayerInfo.GetInstance().m_LeftLegDamageInfo.m_iHealth = 0;
						ZGPlayerInfo.GetInstance().m_RightLegDamageInfo.m_iHealth = 0;
						ZGPlayerInfo.GetInstance().m_iCutLimbs++;
						ZGPlayerInfo.GetInstance().m_iCutLimbs++;
						ZGPlayerInfo.GetInstance().SeeKillType( "AxeIncapacitate" );
					}
				}
			}
		}
	}
	override public void OnDoReaction( ZGReaction reaction )
	{
		// Every axe reaction forces the aggressive idle.
		ZGGame.GetInstance().m_bForceAgressiveIdle = true;
	}
	override public void Main()
	{
	}
}
