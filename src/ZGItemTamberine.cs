/*
 * Defines the tambourine object with three mood reactions and an advanced reaction whose list
 * names one drum reaction. Every reaction is refused while the right arm's health is zero, and no
 * reaction spends ammo.
 */
using UnityEngine;

[System.Serializable]
public class ZGItemTamberine : ZGItemObject
{
	public ZGItemTamberine()
	{
		m_szName = "Tamberine";
		m_szActualName = "Tambourine";
		m_szDescription = "A tambourine that Wood's men found on a surface patrol.  The report said it was found in the hand of a zombie wearing a marching band uniform.  How did the zombie get here, in the middle of nowhere?";
		m_iLevel = 2;
		// At level 2 the costs come to 100 to unlock and research costs of 200 and 500.
		m_iUnlockCost = (50 * m_iLevel);
		m_iResearchCost1 = (100 * m_iLevel);
		m_iResearchCost2 = (250 * m_iLevel);
		SetIcon("Tamberine");
		AddReaction("Agressive", 20f, 22f, 50f, "tambourine_angry", 1f, 1f, 0f);
		AddReaction("Passive", 80f, 31f, 50f, "tambourine_good", 2f, 1f, 0f);
		AddReaction("Neutral", 50f, 0f, 50f, "tambourine_middle", 2f, 1f, 0f);
		CreateAdvancedReaction("Advanced", "The specimen must have used the drum properly before using this new instrument as it should.", 90f, 51f, 50f, new UnityScript.Lang.Array("Drum_Advanced"), "tambourine_adv", 3f, 2f, 0f);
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
