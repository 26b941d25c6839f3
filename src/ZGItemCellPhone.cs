/*
 * Defines the cell phone item with two ammo and level 5 costs. Its advanced reaction lists ten
 * entries from several other items. Ammo is spent only by a non-advanced reaction whose mood
 * requirement is exactly 50. Only the right arm is checked, for any reaction.
 */
using UnityEngine;

// .............................................................
// Item that represents a cell phone
// .............................................................
[System.Serializable]
public class ZGItemCellPhone : ZGItemObject {
	
	// .............................................................
	// Initialize the item
	// .............................................................
	public ZGItemCellPhone()
	{
		m_szName = "CellPhone";
		m_szActualName = "Cell\nPhone";
		m_szDescription = "A nokia cellular phone that was brought back by Wood's men from one of their surface missions." +
			"  Of course, there's no reception here...all communication satellites are offline anyway.";
		m_iLevel = 5;
		
		// Level 5 gives unlock 250 and research 500 and 1250, and the refill cost below comes to
		// 125.
		m_iUnlockCost = 50 * m_iLevel;
		m_iResearchCost1 = 100 * m_iLevel;
		m_iResearchCost2 = 250 * m_iLevel;
		SetAmmo (2);
		m_iRefillCost = 25 * m_iLevel;
		SetIcon ("CellPhone");
		
		AddReaction ("Agressive", 10.0f, 0.0f, 90.0f, "cellphone_angry", -3.0f, -1.0f, -1.0f);
		AddReaction ("Passive", 90.0f, 60.0f, 50.0f, "cellphone_good", 1.0f, 2.0f, 0.0f);
		AddReaction ("Neutral", 50.0f, 0.0f, 50.0f, "cellphone_middle", -1.0f, 1.0f, -1.0f);
		
		// The ten-entry array mixes Mic, IPod, PuppyAlive, RubberDuck and Radio entries, several
		// of them Advanced ones.
		CreateAdvancedReaction ( "Advanced", "The specimen must have extensively developed his voice and earing with various items to uderstand and repeat words.  Extremely difficult but I must persevere.",
	                        100.0f, 100, 50,
	                        new UnityScript.Lang.Array(new object[] { "Mic_Neutral", "Mic_Agressive", "Mic_Passive", "Mic_Advanced", "PuppyAlive_Advanced"
											,"IPod_Neutral", "IPod_Agressive", "IPod_Advanced", "RubberDuck_Advanced", "Radio_Advanced" }),
	                        "cellphone_adv", 0,0,0);
	}
	
	// .............................................................
	// .............................................................
	public override void OnDoReaction (ZGReaction reaction)
	{
		// The advanced reaction never spends ammo. Among the rest, the exact float test means only
		// a requirement of exactly 50 does, so reactions at 90 or 10 spend nothing.
		if ( reaction != m_AdvancedReaction ) {
			if ( reaction.m_fMoodRequirement == 50 )
				ConsumeAmmo();
		}
	}
	
	// .............................................................
	// .............................................................
	public override bool HasEnoughArmsForReaction( ZGReaction reaction ) 
	{
		// If the right arm has health 0, every reaction is blocked, advanced included.
		if ( ZGPlayerInfo.GetInstance ().m_RightArmDamageInfo.m_iHealth == 0 )
			return false;
		
		return true;
	}
	
	// .............................................................
	// .............................................................
	override public void Main () {}
}
