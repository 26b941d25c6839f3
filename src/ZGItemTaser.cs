/*
 * Defines the taser weapon: level 5, no ammo and three reactions, all aimed at the torso. Every
 * use forces the aggressive idle, whatever the reaction's mood requirement.
 */
using UnityEngine;

[System.Serializable]
public class ZGItemTaser : ZGItemWeapon
{
	public ZGItemTaser()
	{
		m_szName = "Taser";
		m_szActualName = "Taser";
		m_szDescription = "A taser that I found on a dead security agent in the north wing of the complex.  I suppose he didn't expect the troublemakers would be zombies...";
		m_iLevel = 5;
		// Level 5 gives 250 to unlock and research costs of 500 and 1250.
		m_iUnlockCost = (50 * m_iLevel);
		m_iResearchCost1 = (100 * m_iLevel);
		m_iResearchCost2 = (250 * m_iLevel);
		SetIcon("Taser");
		AddReaction("Agressive", 0f, 0f, 50f, "taser_angry", -2f, 0f, 1f, ZGGame.Target_Torso);
		AddReaction("Passive", 100f, 0f, 50f, "taser_good", -2f, 0f, 1f, ZGGame.Target_Torso);
		AddReaction("Neutral", 50f, 0f, 50f, "taser_middle", -2f, 0f, 1f, ZGGame.Target_Torso);
	}

	public override void OnDoReaction(ZGReaction reaction)
	{
		ZGGame.GetInstance().m_bForceAgressiveIdle = true;
	}

	public override void Main()
	{
	}
	
}
