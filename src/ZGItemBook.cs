/*
 * Defines the book item. The constructor sets text, costs, icon and reactions, and the single
 * override decides which arms the player must still have. No starting ammo is set here, and
 * spending on reactions is left to the base class.
 */
using UnityEngine;

// .............................................................
// Item that represents a book
// .............................................................
[System.Serializable]
public class ZGItemBook : ZGItemObject {
	
	// .............................................................
	// Initialize the item
	// .............................................................
	public ZGItemBook()
	{
		m_szName = "Book";
		m_szActualName = "Book";
		m_szDescription = "A book I got from the complex's library." +
			"  I understand it's pretty important to stay sharp-minded and entertained in such isolated place.";
		
		// No level is assigned in this constructor, so these costs scale with whatever m_iLevel
		// the base class leaves.
		m_iUnlockCost = 50 * m_iLevel;
		m_iResearchCost1 = 100 * m_iLevel;
		m_iResearchCost2 = 250 * m_iLevel;
		SetIcon ("Book");
		
		AddReaction ("Agressive", 45.0f, 0.0f, 50.0f, "book_angry", 1.0f, 1.0f, -1.0f);
		AddReaction ("Passive", 55.0f, 0.0f, 50.0f, "book_good", 1.0f, 3.0f, 0.0f);
		AddReaction ("Neutral", 50.0f, 0.0f, 50.0f, "book_middle", 1.0f, 2.0f, 0.0f);
		
		CreateAdvancedReaction ("Advanced", "", 
	                        65.0f, 20, 40,
	                        null,
							"book_adv", 2.0f, 3,  0.0f);
	}
	
	// .............................................................
	// .............................................................
	public override bool HasEnoughArmsForReaction( ZGReaction reaction ) 
	{
		// The right arm is required for every reaction, advanced included.
		if ( ZGPlayerInfo.GetInstance ().m_RightArmDamageInfo.m_iHealth == 0 )
			return false;
		
		// The comparison is strict, so a reaction at exactly 50 needs only the right arm.
		// Reactions above 50 and the advanced one also need the left arm.
		if ( reaction.m_fMoodRequirement > 50 || reaction == m_AdvancedReaction )
			if ( ZGPlayerInfo.GetInstance ().m_LeftArmDamageInfo.m_iHealth == 0 )
				return false;
		
		return true;
	}
	
	// .............................................................
	// .............................................................
	override public void Main () {}
}
