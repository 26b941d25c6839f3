/*
 * Defines the rubber duck object with three mood reactions and an advanced reaction whose list
 * names one other item reaction. The overrides read the player's damage state: every reaction
 * needs a working right arm, and every reaction except the advanced one also needs the jaw.
 */
using UnityEngine;

[System.Serializable]
public class ZGItemRubberDuck : ZGItemObject
{
	public ZGItemRubberDuck()
	{
		m_szName = "RubberDuck";
		m_szActualName = "Rubber\nDuck";
		m_szDescription = "A yellow rubber duck.  I found it in a bathtub in east wing.  I like to think it belonged to big badass military man who then went to his quarters and played with rubber ducks in his bath, it always makes me chuckle.";
		m_iLevel = 2;
		// At level 2 the costs come to 100 to unlock and research costs of 200 and 500.
		m_iUnlockCost = (50 * m_iLevel);
		m_iResearchCost1 = (100 * m_iLevel);
		m_iResearchCost2 = (250 * m_iLevel);
		SetIcon("RubberDuck");
		AddReaction("Agressive", 36f, 0f, 54f, "duck_angry", -1f, 0f, 1f);
		AddReaction("Passive", 64f, 4f, 50f, "duck_good", 1f, 1f, 0f);
		AddReaction("Neutral", 50f, 0f, 50f, "duck_middle", 1f, 0f, 1f);
		CreateAdvancedReaction("Advanced", "The specimen must have aquired an advanced familiarity with small squeaky things like the rat.", 79f, 24f, 50f, new UnityScript.Lang.Array("RatAlive_Advanced"), "duck_adv", 2f, 3f, 0f);
	}

	public override bool HasEnoughArmsForReaction(ZGReaction reaction)
	{
		if(ZGPlayerInfo.GetInstance().m_RightArmDamageInfo.m_iHealth == 0)
			return false;
		return true;
	}

	public override bool HasJawForReaction(ZGReaction reaction)
	{
		// A jaw at zero health blocks only the plain reactions, so the advanced reaction still
		// works without a jaw.
		if(reaction != m_AdvancedReaction && ZGPlayerInfo.GetInstance().m_JawDamageInfo.m_iHealth == 0)
			return false;
		return true;
	}

	public override void Main()
	{
	}
	
}
