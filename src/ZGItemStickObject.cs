/*
 * Defines the stick as a held object with three rounds, three mood reactions and an advanced
 * reaction with no prerequisite list. Only the advanced reaction spends a round, and every
 * reaction is refused while the left arm's health is zero.
 */
using UnityEngine;

[System.Serializable]
public class ZGItemStickObject : ZGItemObject
{
	public ZGItemStickObject()
	{
		m_szName = "StickObject";
		m_szActualName = "Stick";
		m_szDescription = "A simple wooden stick.  I got it 2 floors down in an area that was in construction.";
		// No level is set here, so these costs follow the inherited m_iLevel.
		m_iUnlockCost = (50 * m_iLevel);
		m_iResearchCost1 = (100 * m_iLevel);
		m_iResearchCost2 = (250 * m_iLevel);
		SetAmmo(3);
		m_iRefillCost = (25 * m_iLevel);
		SetIcon("Stick");
		AddReaction("Agressive", 42f, 0f, 50f, "stick_angry", -1f, 0f, 1f);
		AddReaction("Passive", 58f, 0f, 50f, "stick_good", -1f, 1f, 0f);
		AddReaction("Neutral", 50f, 0f, 50f, "stick_middle", 1f, 0f, 1f);
		CreateAdvancedReaction("Advanced", "", 25f, 22f, 50f, null, "stick_adv", 1f, 1f, 1f);
	}

	public override void OnDoReaction(ZGReaction reaction)
	{
		if(reaction == m_AdvancedReaction)
			ConsumeAmmo();
	}

	public override bool HasEnoughArmsForReaction(ZGReaction reaction)
	{
		if(ZGPlayerInfo.GetInstance().m_LeftArmDamageInfo.m_iHealth == 0)
			return false;
		return true;
	}

	public override void Main()
	{
	}
	
}
