/// <summary>
/// Configures the machine gun as a level-4 weapon with 30 ammo and six body-part reactions. Every
/// reaction counts three bullets, calls ConsumeAmmo three times and sets the forced aggressive idle
/// flag. DoWeaponImpact adds a burst to the struck part's damage record, records a kill type on
/// head hits and plays the gun sound from its sound container component.
/// </summary>
[System.Serializable]
public class ZGItemMachineGun : ZGItemWeapon
{
	public ZGItemMachineGun() : base()
	{
		m_szName = "MachineGun";
		m_szActualName = "Machine\nGun";
		m_szDescription = "A machine gun.  I'm not used handling such weapons but I'll do my best.  When I talked to Wood about getting more weapons, he didn't like the idea but told me I could have one of those from the armory in west wing.";
		m_iLevel = 4;
		m_iUnlockCost = 50 * m_iLevel;
		m_iResearchCost1 = 100 * m_iLevel;
		m_iResearchCost2 = 250 * m_iLevel;
		// There are 30 rounds here and three ConsumeAmmo calls per reaction, so ten reactions use
		// thirty calls. A refill costs 100 at level 4.
		SetAmmo(30);
		m_iRefillCost = 25 * m_iLevel;

		SetIcon( "MachineGun" );

		AddReaction( "Head",	    50,		 0, 50, "machinegun_head",	     0, 0, 0,	ZGGame.Target_Head,		  0, 300, 1.2f  );
		AddReaction( "Chest",	    50,		 0, 50, "machinegun_torso",  -3,-1, 0,  ZGGame.Target_Torso );	// default distributions/delays
		AddReaction( "Left Arm",	50,		 0, 50, "machinegun_leftarm",  -3,-1, 0,  ZGGame.Target_LeftArm,	  -25, 100, 1.2f );
		AddReaction( "Right Arm",	50,		 0, 50, "machinegun_rightarm", -3,-1, 0,  ZGGame.Target_RightArm,	   25, 100, 1.2f );
		AddReaction( "Left Leg",	50,		 0, 50, "machinegun_leftleg",  -3,-1, 0,  ZGGame.Target_LeftLeg,	  -25, -30, 1.2f );
		AddReaction( "Right Leg",	50,		 0, 50, "machinegun_rightleg", -3,-1, 0,  ZGGame.Target_RightLeg,	   25, -30, 1.2f );
	}

	public override void DoWeaponImpact( int iTarget )
	{
		// Only a head hit records a kill type. A hit on any of the six matched parts adds one
		// burst to that part's record.
		if( iTarget == ZGGame.Target_Head )	{ ZGPlayerInfo.GetInstance().m_HeadDamageInfo.m_iMGBursts++; ZGPlayerInfo.GetInstance().SeeKillType( "MachineGunKill" ); }
		else if( iTarget == ZGGame.Target_Torso )		ZGPlayerInfo.GetInstance().m_TorsoDamageInfo.m_iMGBursts++;
		else if( iTarget == ZGGame.Target_LeftArm )		ZGPlayerInfo.GetInstance().m_LeftArmDamageInfo.m_iMGBursts++;
		else if( iTarget == ZGGame.Target_RightArm )	ZGPlayerInfo.GetInstance().m_RightArmDamageInfo.m_iMGBursts++;
		else if( iTarget == ZGGame.Target_LeftLeg )		ZGPlayerInfo.GetInstance().m_LeftLegDamageInfo.m_iMGBursts++;
		else if( iTarget == ZGGame.Target_RightLeg )	ZGPlayerInfo.GetInstance().m_RightLegDamageInfo.m_iMGBursts++;

		// The clip is read from the ZGSoundContainerMachineGun component on the game's sound
		// container object.
		m_Game.PlayItemSound( (m_Game.m_SoundContainer.GetComponent( typeof(ZGSoundContainerMachineGun) ) as ZGSoundContainerMachineGun).m_MachineGunSound );
	}

	public override void OnDoReaction( ZGReaction reaction )
	{
		// Adds three bullets per reaction, matching the three ConsumeAmmo calls in the loop below.
		ZGPlayerInfo.GetInstance().m_iBulletsShot += 3;

		// tell game object unit to keep agressive idle once target is idle
		ZGGame.GetInstance().m_bForceAgressiveIdle = true;

		for( int i = 0; i < 3; i++ )
			ConsumeAmmo();	// remove bullets when machine gun shoots three times
	}

	public override void Main() {}
}
