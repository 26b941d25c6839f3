/// <summary>
/// Configures the machete as a level-4 weapon with head, arm and combined leg targets.
/// DoWeaponImpact only marks body parts as ripped off in ZGPlayerInfo and plays a limb-rip sound.
/// OnEndReaction then zeroes health, counts cut limbs and records kill types for the same target.
/// Zeroed arm health is what other items' HasEnoughArmsForReaction checks read, so a cut arm
/// removes reactions elsewhere.
/// </summary>
[System.Serializable]
public class ZGItemMachete : ZGItemWeapon
{
	public ZGItemMachete() : base()
	{
		m_szName = "Machete";
		m_szActualName = "Machete";
		m_szDescription = "A machete that was brought back by Wood's men.  From the report, they found it nearby on a corpse.  It's hard to imagine you could survive with only a machete.";
		m_iLevel = 4;
		// Level 4 gives an unlock cost of 200 and research costs of 400 then 1000; no ammo or
		// refill cost is set.
		m_iUnlockCost = 50 * m_iLevel;
		m_iResearchCost1 = 100 * m_iLevel;
		m_iResearchCost2 = 250 * m_iLevel;

		SetIcon( "Machete" );

		AddReaction( "Head",	    50,		 0, 50, "machete_head",  		0, 0, 0,	ZGGame.Target_Head,		  0, 320, 1.31f );
		AddReaction( "Left Arm",	50,		 0, 50, "machete_leftarm",   -2,-1, 0,  ZGGame.Target_LeftArm,	   -100, 100, 1.2f );
		AddReaction( "Right Arm",	50,		 0, 50, "machete_rightarm",  -2,-1, 0,  ZGGame.Target_RightArm,	    100, 100, 1.2f );
		// Legs is a single reaction covering both legs; DoWeaponImpact and OnEndReaction each
		// resolve it to one or both sides.
		AddReaction( "Legs",	    50,		 0, 50, "machete_legs",   	    0, 0, 0,  ZGGame.Target_Legs,		      0, -30, 1.2f );
	}

	public override void DoWeaponImpact( int iTarget )
	{
		// Marks a part as ripped off and changes no health. The Legs branch takes the right leg
		// first, then the left on a later hit.
		if( iTarget == ZGGame.Target_Head )				ZGPlayerInfo.GetInstance().m_HeadDamageInfo.m_bRippedOff	 = true;
		else if( iTarget == ZGGame.Target_Torso )		ZGPlayerInfo.GetInstance().m_TorsoDamageInfo.m_bRippedOff	 = true;
		else if( iTarget == ZGGame.Target_LeftArm )		ZGPlayerInfo.GetInstance().m_LeftArmDamageInfo.m_bRippedOff  = true;
		else if( iTarget == ZGGame.Target_RightArm )	ZGPlayerInfo.GetInstance().m_RightArmDamageInfo.m_bRippedOff = true;
		else if( iTarget == ZGGame.Target_Legs )	
		{
			if( ZGPlayerInfo.GetInstance().m_RightLegDamageInfo.m_bRippedOff )	// right leg already removed, cut left leg
				ZGPlayerInfo.GetInstance().m_LeftLegDamageInfo.m_bRippedOff = true;
			else																// otherwise, cut right leg
				ZGPlayerInfo.GetInstance().m_RightLegDamageInfo.m_bRippedOff = true;
		}

		// The clip comes from the game's m_LimbRipSounds collection rather than from a sound
		// container component, unlike the knife and machine gun.
		m_Game.PlayItemSound( m_Game.m_LimbRipSounds.GetValue() as UnityEngine.AudioClip );
	}

	public override void OnEndReaction( ZGReaction reaction )
	{
		// Reads the target stored on the finished reaction instead of receiving it as a parameter,
		// as DoWeaponImpact does.
		int iTarget = reaction.m_iTarget;
		// A head hit records the machete kill and one cut limb but sets no health. Arm targets
		// zero that arm's health and count one limb.
		if( iTarget == ZGGame.Target_Head )				{ ZGPlayerInfo.GetInstance().SeeKillType( "MacheteKill" ); ZGPlayerInfo.GetInstance().m_iCutLimbs++; }
		else if( iTarget == ZGGame.Target_LeftArm )		{ ZGPlayerInfo.GetInstance().m_LeftArmDamageInfo.m_iHealth  = 0; ZGPlayerInfo.GetInstance().m_iCutLimbs++; }
		else if( iTarget == ZGGame.Target_RightArm )	{ ZGPlayerInfo.GetInstance().m_RightArmDamageInfo.m_iHealth = 0; ZGPlayerInfo.GetInstance().m_iCutLimbs++; }
		else if( iTarget == ZGGame.Target_Legs )		{ ZGPlayerInfo.GetInstance().m_LeftLegDamageInfo.m_iHealth = 0; ZGPlayerInfo.GetInstance().m_RightLegDamageInfo.m_iHealth = 0;
														// Legs zero both legs' health and count two cut
														// limbs, even though each impact marks only one leg
														// as ripped off.
														ZGPlayerInfo.GetInstance().m_iCutLimbs += 2; ZGPlayerInfo.GetInstance().SeeKillType( "MacheteIncapacitate" ); }
	}

	public override void OnDoReaction( ZGReaction reaction )
	{
		// tell game object unit to keep agressive idle once target is idle
		ZGGame.GetInstance().m_bForceAgressiveIdle = true;
	}

	public override void Main() {}
}
