/// <summary>
/// Configures the knife as a weapon item with one reaction per body part, each tied to a ZGGame
/// target constant. DoWeaponImpact adds a slash to the struck part's damage record in ZGPlayerInfo
/// and plays the knife sound. OnDoReaction only sets the game's forced aggressive idle flag. No
/// ammo is set, so nothing here limits uses.
/// </summary>
[System.Serializable]
public class ZGItemKnife : ZGItemWeapon
{
	public ZGItemKnife() : base()
	{
		m_szName = "Knife";
		m_szActualName = "Knife";
		m_szDescription = "A large kitchen knife.  I found it in the kitchen's cutlery.";
		// No level is set in this constructor, so these costs use the inherited m_iLevel.
		m_iUnlockCost = 50 * m_iLevel;
		m_iResearchCost1 = 100 * m_iLevel;
		m_iResearchCost2 = 250 * m_iLevel;

		SetIcon( "Knife" );

		// Each entry's target constant is what DoWeaponImpact compares against to pick the damage
		// record.
		AddReaction( "Head",		50,		 0, 50, "knife_head",  	-3,-1, 0,	ZGGame.Target_Head,		  0, 330, 1.45f );
		AddReaction( "Chest",		50,		 0, 50, "knife_torso",  -3,-1, 0,	ZGGame.Target_Torso,	  0, 280, 1.3f );
		AddReaction( "Left Arm",	50,		 0, 50, "knife_leftarm",  -3,-1, 0,	ZGGame.Target_LeftArm,	 -150, 240, 1.23f );
		AddReaction( "Right Arm",	50,		 0, 50, "knife_rightarm",  -3,-1, 0,  ZGGame.Target_RightArm,	  150, 240, 1.23f );
		AddReaction( "Left Leg",	50,		 0, 50, "knife_leftleg",  -3,-1, 0,	ZGGame.Target_LeftLeg,	 -130, 100, 1.15f );
		AddReaction( "Right Leg",	50,		 0, 50, "knife_rightleg",  -3,-1, 0,  ZGGame.Target_RightLeg,	  130, 100, 1.15f );
	}

	public override void DoWeaponImpact( int iTarget )
	{
		// Adds one slash to the struck part. A target matching none of the six constants changes
		// no counter, but the sound below still plays.
		if( iTarget == ZGGame.Target_Head )				ZGPlayerInfo.GetInstance().m_HeadDamageInfo.m_iSlashes++;
		else if( iTarget == ZGGame.Target_Torso )		ZGPlayerInfo.GetInstance().m_TorsoDamageInfo.m_iSlashes++;
		else if( iTarget == ZGGame.Target_LeftArm )		ZGPlayerInfo.GetInstance().m_LeftArmDamageInfo.m_iSlashes++;
		else if( iTarget == ZGGame.Target_RightArm )	ZGPlayerInfo.GetInstance().m_RightArmDamageInfo.m_iSlashes++;
		else if( iTarget == ZGGame.Target_LeftLeg )		ZGPlayerInfo.GetInstance().m_LeftLegDamageInfo.m_iSlashes++;
		else if( iTarget == ZGGame.Target_RightLeg )	ZGPlayerInfo.GetInstance().m_RightLegDamageInfo.m_iSlashes++;

		// The clip is read from the ZGSoundContainerKnife component attached to the game's sound
		// container object.
		m_Game.PlayItemSound( (m_Game.m_SoundContainer.GetComponent( typeof(ZGSoundContainerKnife) ) as ZGSoundContainerKnife).m_KnifeSound );
	}

	/// <summary>
	/// Knife reactions spend no ammo and record no kill here; their only effect is the idle flag.
	/// </summary>
	public override void OnDoReaction( ZGReaction reaction )
	{
		// tell game object unit to keep agressive idle once target is idle
		ZGGame.GetInstance().m_bForceAgressiveIdle = true;
	}

	public override void Main() {}
}
