/*
 * Defines the squirt gun, a weapon that sets no ammo and has three reactions, all aimed at the
 * torso. A use forces the aggressive idle only when the reaction's mood requirement is 50 or less;
 * other reactions leave the idle unchanged.
 */
using UnityEngine;

[System.Serializable]
public class ZGItemSquirtGun : ZGItemWeapon
{
	public ZGItemSquirtGun()
	{
		m_szName = "SquirtGun";
		m_szActualName = "Squirt\nGun";
		m_szDescription = "A squirt gun.  I got that one in the entertainment area in south wing.  I find it's pretty stupid to throw water around while inside a building.  Maybe they were going on the surface to have some fun in the sun.";
		m_iLevel = 4;
		// Level 4 gives 200 to unlock and research costs of 400 and 1000.
		m_iUnlockCost = (50 * m_iLevel);
		m_iResearchCost1 = (100 * m_iLevel);
		m_iResearchCost2 = (250 * m_iLevel);
		SetIcon("SquirtGun");
		AddReaction("Agressive", 15f, 0f, 50f, "squirtgun_angry", -1f, 0f, 1f, ZGGame.Target_Torso, 0f, 150f, 1.2f);
		AddReaction("Passive", 85f, 0f, 50f, "squirtgun_good", -1f, 0f, 1f, ZGGame.Target_Torso, 0f, 150f, 1.2f);
		AddReaction("Neutral", 50f, 0f, 50f, "squirtgun_middle", -1f, 0f, 1f, ZGGame.Target_Torso, 0f, 150f, 1.2f);
	}

	public override void OnDoReaction(ZGReaction reaction)
	{
		if (reaction.m_fMoodRequirement <= 50)
			ZGGame.GetInstance().m_bForceAgressiveIdle = true;
	}
	
	public override void Main()
	{
	}
	
}
