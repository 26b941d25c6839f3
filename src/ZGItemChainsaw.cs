using UnityEngine;

// .............................................................
// Item that represents a chainsaw
// .............................................................
[System.Serializable]
public class ZGItemChainsaw : ZGItemWeapon {
	
	// .............................................................
	// Initialize the item
	// .............................................................
	public ZGItemChainsaw()
	{
		m_szName = "Chainsaw";
		m_szActualName = "Chainsaw";
		m_szDescription = "A craftsman chainsaw.  It was in one of the tool storage rooms." +
			"  That's a pretty brutal weapon to use on the specimens.";
		
		SetAmmo (10);
		// Refill, unlock and research costs below are worked out from this level: 125, 250, 500
		// and 1250.
		m_iLevel = 5;
		m_iRefillCost = 25 * m_iLevel;
		
		m_iUnlockCost = 50 * m_iLevel;
		m_iResearchCost1 = 100 * m_iLevel;
		m_iResearchCost2 = 250 * m_iLevel;
		
		SetIcon ("Chainsaw");
		
		// create the cutting reaction when the saw hits the head
		AddReaction ("Head", 50.0f, 0.0f, 50.0f, "chainsaw_head", 0.0f, 0.0f, 0.0f, ZGGame.Target_Head, 0.0f, 325.0f, 1.27f);
		// create the reaction when the saw hits the top of the chest
		AddReaction ("Chest", 50.0f, 0.0f, 50.0f, "chainsaw_gut", -0.5f, -0.30f, 0.0f, ZGGame.Target_Torso, 0.0f, 300.0f, 1.30f);
		// create the cutting reaction when the saw hits the left arm
		AddReaction ("Left Arm", 50.0f, 0.0f, 50.0f, "chainsaw_leftarm", -2.0f, -1.0f, 0.0f, ZGGame.Target_LeftArm, -150.0f, 350.0f, 1.27f);
		// create the cutting reaction when the saw hits the right arm
		AddReaction ("Right Arm", 50.0f, 0.0f, 50.0f, "chainsaw_rightarm", -2.0f, -1.0f, 0.0f, ZGGame.Target_RightArm, 150.0f, 350.0f, 1.27f);
		// create the crippling/cutting reaction when the saw hits the legs
		AddReaction ("Left Leg", 50.0f, 0.0f, 50.0f, "chainsaw_legs", -5.0f, 0.0f, 0.0f, ZGGame.Target_Legs, -25.0f, -30.0f, 1.20f);
	}
	
	// .............................................................
	// .............................................................
	public override void DoWeaponImpact (int iTarget)
	{
		// head is ripped off!
		if ( iTarget == ZGGame.Target_Head )
			ZGPlayerInfo.GetInstance ().m_HeadDamageInfo.m_bRippedOff = true;
		// softly damage the torso
		else if ( iTarget == ZGGame.Target_Torso )
			ZGPlayerInfo.GetInstance ().m_TorsoDamageInfo.m_iShotgunShots++;
		// left arm is destroyed
		else if ( iTarget == ZGGame.Target_LeftArm )
			ZGPlayerInfo.GetInstance ().m_LeftArmDamageInfo.m_bRippedOff = true;
		// right arm is destroyed
		else if ( iTarget == ZGGame.Target_RightArm )
			ZGPlayerInfo.GetInstance ().m_RightArmDamageInfo.m_bRippedOff = true;
		// legs are destroyed
		else if ( iTarget == ZGGame.Target_Legs ) {
			// Each leg hit takes one leg. The first takes the left and the next takes the right.
			if ( ZGPlayerInfo.GetInstance ().m_LeftLegDamageInfo.m_bRippedOff ) {
				ZGPlayerInfo.GetInstance ().m_RightLegDamageInfo.m_bRippedOff = true;
			} else
				ZGPlayerInfo.GetInstance ().m_LeftLegDamageInfo.m_bRippedOff = true;
		}
	}
	
	// .............................................................
	// .............................................................
	public override void OnEndReaction (ZGReaction reaction)
	{
		// Here health drops to 0 and cut limbs are counted once the reaction ends. DoWeaponImpact
		// only marks body parts as ripped off during the impact.
		int iTarget = reaction.m_iTarget;
		
		// head is cut!
		if  ( iTarget == ZGGame.Target_Head ) {
			ZGPlayerInfo.GetInstance().SeeKillType("ChainsawKill");
			ZGPlayerInfo.GetInstance().m_iCutLimbs++;
		}
		// left arm is cut
		else if ( iTarget == ZGGame.Target_LeftArm ) {
			ZGPlayerInfo.GetInstance().m_LeftArmDamageInfo.m_iHealth = 0;
			ZGPlayerInfo.GetInstance().m_iCutLimbs++;
		}
		// right arm is cut
		else if ( iTarget == ZGGame.Target_RightArm ) {
			ZGPlayerInfo.GetInstance().m_RightArmDamageInfo.m_iHealth = 0;
			ZGPlayerInfo.GetInstance().m_iCutLimbs++;
		}
		// legs are cut
		else if ( iTarget == ZGGame.Target_Legs ) {
			// Both legs go in one reaction, so the cut-limb count rises by 2.
			ZGPlayerInfo.GetInstance().m_LeftLegDamageInfo.m_iHealth = 0;
			ZGPlayerInfo.GetInstance().m_RightLegDamageInfo.m_iHealth = 0;
			ZGPlayerInfo.GetInstance().m_iCutLimbs++;
			ZGPlayerInfo.GetInstance().m_iCutLimbs++;
			
			ZGPlayerInfo.GetInstance().SeeKillType("ChainsawIncapacitate");
		}
	}
	
	// .............................................................
	// .............................................................
	public override void OnDoReaction (ZGReaction reaction)
	{
		// Every chainsaw reaction forces the aggressive idle and uses one unit of fuel, whatever
		// its target.
		ZGGame.GetInstance().m_bForceAgressiveIdle = true;
		ConsumeAmmo();
	}
	
	// .............................................................
	// .............................................................
	override public void Main () {}
}
