/*
 * Defines the toy plane object with three mood reactions and an advanced reaction with no
 * prerequisite list. No level or ammo is set here, so costs follow the inherited m_iLevel.
 */
using UnityEngine;

[System.Serializable]
public class ZGItemToyPlane : ZGItemObject
{
	public ZGItemToyPlane()
	{
		m_szName = "ToyPlane";
		m_szActualName = "Toy\nPlane";
		m_szDescription = "A controller guided toy plane.  It was on the floor in a big empty hangar next to a few dead men.  Hard to say what happened there.";
		m_iUnlockCost = (50 * m_iLevel);
		m_iResearchCost1 = (100 * m_iLevel);
		m_iResearchCost2 = (250 * m_iLevel);
		SetIcon("Plane");
		AddReaction("Agressive", 29f, 0f, 50f, "plane_angry", -2f, 0f, 1f);
		AddReaction("Passive", 71f, 6f, 50f, "plane_good", 2f, 2f, 0f);
		AddReaction("Neutral", 50f, 0f, 50f, "plane_middle", 2f, 1f, 0f);
		CreateAdvancedReaction("Advanced", "", 20f, 37f, 50f, null, "plane_adv", -1f, 1f, 1f);
	}

	public override bool HasEnoughArmsForReaction(ZGReaction reaction)
	{
		// Only plain reactions with a mood requirement below 50 need the left arm, and the right
		// arm is never checked.
		if(reaction != m_AdvancedReaction && reaction.m_fMoodRequirement < 50 && ZGPlayerInfo.GetInstance().m_LeftArmDamageInfo.m_iHealth == 0)
			return false;
		return true;
	}

	public override void Main()
	{
	}
	
}
