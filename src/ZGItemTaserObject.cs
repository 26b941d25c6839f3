/*
 * Defines the taser as a held object at level 5, with three mood reactions and an advanced
 * reaction whose list names all three taser weapon reactions. The arm check is its only
 * behavioural override.
 */
using UnityEngine;

[System.Serializable]
public class ZGItemTaserObject : ZGItemObject
{
	public ZGItemTaserObject()
	{
		m_szName = "TaserObject";
		m_szActualName = "Taser";
		m_szDescription = "A taser that I found on a dead security agent in the north wing of the complex.";
		m_iLevel = 5;
		m_iUnlockCost = (50 * m_iLevel);
		m_iResearchCost1 = (100 * m_iLevel);
		m_iResearchCost2 = (250 * m_iLevel);
		SetIcon("TaserObject");
		AddReaction("Agressive", 15f, 0f, 90f, "taserobject_angry", -2f, 0f, 0f);
		AddReaction("Passive", 85f, 90f, 50f, "taserobject_good", -1f, 2f, 0f);
		AddReaction("Neutral", 50f, 0f, 50f, "taserobject_middle", -1f, 1f, 0f);
		CreateAdvancedReaction("Advanced", "The specimen must have been tased all over his body to understand the device and replicate the behaviour.", 0f, 100f, 10f, new UnityScript.Lang.Array(new object[]{"Taser_Agressive","Taser_Neutral","Taser_Passive"}), "taserobject_adv", -2f, 1f, 0f);
	}

	public override bool HasEnoughArmsForReaction(ZGReaction reaction)
	{
		// The right arm is always needed. The left arm is also needed for plain reactions whose
		// mood requirement is above 50, so a reaction at exactly 50 works with the right arm
		// alone.
		if(ZGPlayerInfo.GetInstance().m_RightArmDamageInfo.m_iHealth == 0)
			return false;
		if(reaction != m_AdvancedReaction && reaction.m_fMoodRequirement > 50 && ZGPlayerInfo.GetInstance().m_LeftArmDamageInfo.m_iHealth == 0)
			return false;

		return true;
	}

	public override void Main()
	{
	}
	
}
