/*
 * Defines the dead bunny food item. The constructor sets text, level 3 costs, icon and reactions,
 * and the arm check needs only the right arm. It sets no ammo or refill cost and does not override
 * OnDoReaction, so reacting follows the base class.
 */
using UnityEngine;

// .............................................................
// Item that represents a dead bunny
// .............................................................
[System.Serializable]
public class ZGItemBunnyDead : ZGItemFood {

	// .............................................................
	// Initialize the item
	// .............................................................
	public ZGItemBunnyDead()
	{
		m_szName = "BunnyDead";
		m_szActualName = "Bunny\n(Dead)";
		m_szDescription = "A dead bunny.  These failed test subjects were frozen in a freezer down in storage for further testing. " +
			" Testing on animals was banned years ago...";
		m_iLevel = 3;
		
		// Level 3 gives unlock 150 and research 300 and 750.
		m_iUnlockCost = 50 * m_iLevel;
		m_iResearchCost1 = 100 * m_iLevel;
		m_iResearchCost2 = 250 * m_iLevel;
		SetIcon ("BunnyDead");
		
		AddReaction ("Agressive", 22.0f, 0.0f, 32.0f, "dead_bunny_angry", -1.0f, 0.0f, 2.0f);
		AddReaction ("Passive", 78.0f, 12.0f, 38.0f, "dead_bunny_good", 0.0f, 2.0f, 1.0f);
		AddReaction ("Neutral", 50.0f, 0.0f, 50.0f, "dead_bunny_middle", 0.0f, 1.0f, 1.0f);
		
		// The one-entry array names a passive dead rat reaction, matching the description.
		CreateAdvancedReaction ( "Advanced", "The specimen must have experienced a dead rat passively to understand the difference between life and death.",
	                        84.0f, 46, 32,
	                        new UnityScript.Lang.Array("RatDead_Passive"),
	                        "dead_bunny_adv", 0.0f, 2, 1.0f);
	}
	
	// .............................................................
	// .............................................................
	public override bool HasEnoughArmsForReaction( ZGReaction reaction ) 
	{
		// Every reaction, advanced included, fails once right arm health is 0. The left arm is
		// never checked.
		if ( ZGPlayerInfo.GetInstance ().m_RightArmDamageInfo.m_iHealth == 0 )
			return false;
		
		return true;
	}
	
	// .............................................................
	// .............................................................
	override public void Main () {}
}
