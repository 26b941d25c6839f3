/*
 * Sets up a level-3 object item with three mood reactions and an advanced reaction that is tied to
 * an earlier stick reaction. HasEnoughArmsForReaction decides whether the current arm damage
 * allows a given reaction.
 */
using UnityEngine;
using System;

[System.Serializable]
public class ZGItemDrum : ZGItemObject 
{
	public ZGItemDrum() {

		m_szName = "Drum";
		m_szActualName = "Drum";		
		m_szDescription = "A small drum on a stand.  I found it in a locker room with some other marching band gear, mostly uniforms.  Maybe the military team was gonna rehearse their routines.";
		
		m_iLevel = 3;
		
		//Costs
		m_iUnlockCost = 50*m_iLevel;
		m_iResearchCost1 = 100*m_iLevel;
		m_iResearchCost2 = 250*m_iLevel;

		SetIcon("Drum");
		
		AddReaction("Agressive", 19, 26, 50, "drum_angry", 1,1,0);
		AddReaction("Passive", 81, 26, 50, "drum_good", 2,1,0);
		AddReaction("Neutral", 50, 0, 50, "drum_middle",1,2,0);
		CreateAdvancedReaction("Advanced","The specimen must have passively handled the wooden stick to know how a similar stick can be used on the drum.",88, 62, 50, new UnityScript.Lang.Array("StickObject_Passive"), "drum_adv", 3,2,0);
	}
	
	public override bool HasEnoughArmsForReaction(ZGReaction reaction)
	{
		// A left arm at zero health blocks every reaction. A right arm at zero blocks only
		// non-advanced reactions whose mood requirement is 50 or less. For example, with the right
		// arm at 0, a non-advanced reaction with a requirement of 40 is refused, while the
		// advanced reaction is still allowed.
		if(ZGPlayerInfo.GetInstance().m_LeftArmDamageInfo.m_iHealth == 0 || ( reaction != m_AdvancedReaction && reaction.m_fMoodRequirement <= 50 &&  ZGPlayerInfo.GetInstance().m_RightArmDamageInfo.m_iHealth == 0 ))
			return false;
		return true;
	}
}
