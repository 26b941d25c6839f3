/*
 * Defines the bone item. The constructor sets the name, text, level-scaled costs, starting ammo,
 * three mood reactions and one advanced reaction. The overrides decide when ammo is spent and
 * which body parts the player still needs. Both the ammo rule and the jaw rule test for the
 * advanced reaction first, then compare the mood requirement with 50.
 */
using UnityEngine;

// .............................................................
// Item that represents a bone
// .............................................................
[System.Serializable]
public class ZGItemBone : ZGItemObject {
	
	// .............................................................
	// Initialize the item
	// .............................................................
	public ZGItemBone()
	{
		m_szName = "Bone";
		m_szActualName = "Bone";
		m_szDescription = "A bone from a collection of bones I gathered from all around the complex." +
	                      "  Some were already picked clean from the zombies and others I actually cleaned myself...I mean, with a kitchen knife.";
		m_iLevel = 2;
		
		SetAmmo (4);
		// With level 2 these come to refill 50, unlock 100 and research 200 and 500, so the level
		// has to be assigned before these lines.
		m_iRefillCost = 25 * m_iLevel;
		m_iUnlockCost = 50 * m_iLevel;
		m_iResearchCost1 = 100 * m_iLevel;
		m_iResearchCost2 = 250 * m_iLevel;
		SetIcon ("Bone");
		
		AddReaction ("Agressive", 32.0f, 0.0f, 54.0f, "bone_angry", 0.0f, -1.0f, 1.0f);
		AddReaction ("Passive", 68.0f, 4.0f, 50.0f, "bone_good", 1.0f, 1.0f, 0.0f);
		AddReaction ("Neutral", 50.0f, 0.0f, 50.0f, "bone_middle", 0.0f, 0.0f, 2.0f);

		// The array lists six Stick entries, one for each body part the description mentions.
		CreateAdvancedReaction ( "Advanced", 
	                         "The specimen must have been hit with a stick on his entire body to understand the concept of a melee weapon.",
	                         17, 28, 1, 
	                         new UnityScript.Lang.Array(new object[] { "Stick_Head", "Stick_Chest", "Stick_Left Arm", "Stick_Right Arm", "Stick_Left Leg", "Stick_Right Leg" }),
	                         "bone_adv", -2, -2, 1 ); 
	}
	
	// .............................................................
	// .............................................................	
	public override void OnDoReaction (ZGReaction reaction)
	{
		// Only non-advanced reactions with a mood requirement below 50 spend ammo, so the advanced
		// reaction never spends ammo even if its requirement is low.
		if (  reaction != m_AdvancedReaction && reaction.m_fMoodRequirement < 50 )
			ConsumeAmmo();
	}
		
	// .............................................................
	// .............................................................
	public override bool HasEnoughArmsForReaction( ZGReaction reaction ) 
	{
		// Only the right arm is needed, whatever the reaction.
		return ZGPlayerInfo.GetInstance ().m_RightArmDamageInfo.m_iHealth != 0;
	}
	
	// .............................................................
	// .............................................................
	public override bool HasJawForReaction( ZGReaction reaction ) 
	{
		// The jaw matters only for non-advanced reactions below 50. With jaw health 0, a reaction
		// at 32 returns false, while one at 50 or the advanced one returns true.
		return reaction == m_AdvancedReaction || reaction.m_fMoodRequirement >= 50 || ZGPlayerInfo.GetInstance ().m_JawDamageInfo.m_iHealth != 0;
	}
	
	// .............................................................
	// .............................................................
	override public void Main () {}
}
