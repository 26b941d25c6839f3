/*
 * Defines the chocolate bar food item with four ammo and level 5 costs. OnDoReaction spends ammo
 * on every reaction except the advanced one and one at exactly 50, and adds food fed only above
 * 50. The arm check needs only the right arm.
 */
using UnityEngine;

// .............................................................
// Item that represents a chocolate bar
// .............................................................
[System.Serializable]
public class ZGItemChocolateBar : ZGItemFood {

	// .............................................................
	// Initialize the item
	// .............................................................
	public ZGItemChocolateBar()
	{
		m_szName = "ChocolateBar";
		m_szActualName = "Chocolate\nBar";
		m_szDescription = "Some chocolate bars I found in one of the refrigerator in the east wing's living quarters.  I took one for myself and" +
			" kept the others for the specimens.";
		m_iLevel = 5;
		
		SetAmmo (4);
		// Level 5 gives refill 125, unlock 250 and research 500 and 1250.
		m_iRefillCost = 25 * m_iLevel;
		m_iUnlockCost = 50 * m_iLevel;
		m_iResearchCost1 = 100 * m_iLevel;
		m_iResearchCost2 = 250 * m_iLevel;
		SetIcon ("ChocolateBar");
		
		AddReaction ("Agressive", 6.0f, 38.0f, 82.0f, "chocolate_angry", -1.0f, 0.0f, 2.0f);
		AddReaction ("Passive", 94.0f, 72.0f, 82.0f, "chocolate_good", 1.0f, 1.0f, -1.0f);
		AddReaction ("Neutral", 50.0f, 0.0f, 50.0f, "chocolate_middle", 0.0f, 1.0f, 1.0f);
		
		CreateAdvancedReaction ( "Advanced", "", 
		0.93f*100.0f, 0.76f*100.0f, 18, 
		                        null,
		                        "chocolate_adv", 1.0f, 3,  0.0f);
	}
	
	// .............................................................
	// .............................................................
	public override void OnDoReaction (ZGReaction reaction)
	{
		// Both the advanced reaction and a requirement of exactly 50 skip this block and spend
		// nothing.
		if ( reaction != m_AdvancedReaction && reaction.m_fMoodRequirement != 50 ) {
			// Above 50 adds 0.1 pounds before spending ammo; below 50 only spends ammo.
			if ( reaction.m_fMoodRequirement > 50 )
				ZGPlayerInfo.GetInstance ().m_fPoundsOfFoodFed += 0.1f;
			
			ConsumeAmmo();
		}
	}
	
	// .............................................................
	// .............................................................
	public override bool HasEnoughArmsForReaction( ZGReaction reaction ) 
	{
		// Every reaction, advanced included, fails once right arm health is 0.
		if ( ZGPlayerInfo.GetInstance ().m_RightArmDamageInfo.m_iHealth == 0 )
			return false;
		
		return true;
	}
	
	// .............................................................
	// .............................................................
	override public void Main () {}
}
