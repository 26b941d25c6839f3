/*
 * Defines the teddy bear object at level 4 with three rounds, three mood reactions and an advanced
 * reaction whose list names two other item reactions. Every reaction needs a working right arm.
 */
using UnityEngine;

[System.Serializable]
public class ZGItemTeddyBear : ZGItemObject
{
	public ZGItemTeddyBear()
	{
		m_szName = "TeddyBear";
		m_szActualName = "Teddy\nBear";
		m_szDescription = "A cute teddy bear.  I found it on a bed in east wing.  The contrast between this teddy bear here and the monsters I'm experimenting with is quite dramatic.";
		m_iLevel = 4;
		m_iUnlockCost = (50 * m_iLevel);
		m_iResearchCost1 = (100 * m_iLevel);
		m_iResearchCost2 = (250 * m_iLevel);
		SetAmmo(3);
		// Level 4 gives 200 to unlock, research costs of 400 and 1000, and 100 to refill.
		m_iRefillCost = (25 * m_iLevel);
		SetIcon("TeddyBear");
		AddReaction("Agressive", 10f, 0f, 85f, "teddybear_angry", 0f, 1f, 1f);
		AddReaction("Passive", 90f, 35f, 30f, "teddybear_good", 1f, 2f, 0f);
		AddReaction("Neutral", 50f, 0f, 50f, "teddybear_middle", 2f, 1f, 0f);
		CreateAdvancedReaction("Advanced", "The specimen must have calmly felt the softness of the rat and bunny to appreciate this new type of softness.", 92f, 90f, 15f, new UnityScript.Lang.Array(new object[]{"RatAlive_Advanced","BunnyAlive_Advanced"}), "teddybear_adv", 3f, 2f, 0f);
	}

	public override void OnDoReaction(ZGReaction reaction)
	{
		// Only plain reactions with a mood requirement below 50 spend a round. A reaction at
		// exactly 50 and the advanced reaction are free.
		if(reaction != m_AdvancedReaction && reaction.m_fMoodRequirement < 50)
			ConsumeAmmo();
	}

	public override bool HasEnoughArmsForReaction(ZGReaction reaction)
	{
		if(ZGPlayerInfo.GetInstance().m_RightArmDamageInfo.m_iHealth == 0)
			return false;
		return true;
	}

	public override void Main()
	{
	}
	
}
