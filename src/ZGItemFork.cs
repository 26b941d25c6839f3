/*
 * Sets up a level-3 object item with three mood reactions and an advanced reaction that depends on
 * earlier stick and bone reactions. HasEnoughArmsForReaction checks which arm each reaction needs.
 */
using UnityEngine;
using System;

[System.Serializable]
public class ZGItemFork : ZGItemObject 
{
	public ZGItemFork() 
	{
		m_szName = "Fork";
		m_szActualName = "Fork";
		m_szDescription = "An ordinary metal fork.  I found a bunch of them in the dining area, which is pretty usual.  Nothing special about this item.";
		
		m_iLevel = 3;

		//Costs
		m_iUnlockCost = 50*m_iLevel;
		m_iResearchCost1 = 100*m_iLevel;
		m_iResearchCost2 = 250*m_iLevel;

		SetIcon("Fork");
		
		AddReaction("Agressive", 20, 23, 50, "fork_angry",0, 1, 1);
		AddReaction("Passive", 80, 23, 50, "fork_good",1, 2, 0);
		AddReaction("Neutral", 50, 0, 50, "fork_middle",0, 1, 1);
		CreateAdvancedReaction("Advanced","The specimen must have had experience doing melee attacks with the stick and the bone to properly use the fork as a weapon.",13, 43, 75,new UnityScript.Lang.Array(new object[]{"StickObject_Advanced", "Bone_Advanced"}),"fork_adv",0,1,2);
	}
	
	public override bool HasEnoughArmsForReaction(ZGReaction reaction)
	{
		// Because && binds tighter than ||, this has two cases. The left arm is needed by the
		// advanced reaction and by any reaction whose requirement is not 50. The right arm is
		// needed by non-advanced reactions at 50 or above. So a requirement of exactly 50 needs
		// only the right arm, above 50 needs both arms, and below 50 needs only the left.
		if((reaction == m_AdvancedReaction || reaction.m_fMoodRequirement != 50) && ZGPlayerInfo.GetInstance().m_LeftArmDamageInfo.m_iHealth == 0 || ( reaction != m_AdvancedReaction && reaction.m_fMoodRequirement >= 50 &&  ZGPlayerInfo.GetInstance().m_RightArmDamageInfo.m_iHealth == 0 ))
			return false;
		return true;
	}
}
