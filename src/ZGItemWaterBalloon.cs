/*
 * Defines the water balloon weapon at level 3 with twelve rounds and three torso reactions. Every
 * use spends a round, while the aggressive idle and the left-arm requirement both depend on the
 * reaction's mood requirement.
 */
using UnityEngine;

[System.Serializable]
public class ZGItemWaterBalloon : ZGItemWeapon
{
	public ZGItemWaterBalloon()
	{
		m_szName = "WaterBalloon";
		m_szActualName = "Water\nBalloon";
		m_szDescription = "A bunch of water balloons I found in the drawer of a desk in the administrative offices.  This looks like prank material...highly unprofessional in such a place.";
		m_iLevel = 3;
		// Level 3 gives 150 to unlock, research costs of 300 and 750, and 75 to refill.
		m_iUnlockCost = (50 * m_iLevel);
		m_iResearchCost1 = (100 * m_iLevel);
		m_iResearchCost2 = (250 * m_iLevel);
		SetAmmo(12);
		m_iRefillCost = (25 * m_iLevel);
		SetIcon("WaterBalloon");
		AddReaction("Agressive", 20f, 0f, 50f, "waterballoon_angry", -1f, 0f, 1f, ZGGame.Target_Torso);
		AddReaction("Passive", 80f, 0f, 50f, "waterballoon_good", -1f, 0f, 1f, ZGGame.Target_Torso);
		AddReaction("Neutral", 50f, 0f, 50f, "waterballoon_normal", -1f, 0f, 1f, ZGGame.Target_Torso);
	}

	public override void OnDoReaction(ZGReaction reaction)
	{
		if (reaction.m_fMoodRequirement <= 50)
			ZGGame.GetInstance().m_bForceAgressiveIdle = true;
		ConsumeAmmo();
	}

	public override void DoWeaponImpact(int iTarget)
	{
		m_Game.PlayItemSound( ( m_Game.m_SoundContainer.GetComponent(typeof(ZGSoundContainerWaterBalloon)) as ZGSoundContainerWaterBalloon).m_WaterBalloonSound );
	}

	public override bool HasEnoughArmsForReaction(ZGReaction reaction)
	{
		// A reaction at exactly 50 needs no arm here, yet it still forces the aggressive idle in
		// OnDoReaction, which tests for 50 or less.
		if(reaction.m_fMoodRequirement >= 50)
			return true;
		
		if(ZGPlayerInfo.GetInstance().m_LeftArmDamageInfo.m_iHealth == 0)
			return false;
		return true;
	}

	public override void Main()
	{
	}
	
}
