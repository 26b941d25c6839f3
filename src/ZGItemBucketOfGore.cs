/*
 * Defines the meat bucket food item with fifteen ammo, level 3 costs and four reactions.
 * OnDoReaction spends ammo and adds to the player's pounds of food fed, in amounts that depend on
 * the reaction. Every reaction requires both arms.
 */
using UnityEngine;

// .............................................................
// Item that represents a bucket of gore
// .............................................................
[System.Serializable]
public class ZGItemBucketOfGore : ZGItemFood {
	
	// .............................................................
	// Initialize the item
	// .............................................................
	public ZGItemBucketOfGore()
	{
		m_szName = "BucketOfGore";
		m_szActualName = "Meat\nBucket";
		m_szDescription = "A bucket filled with chunks of meat.  I bet it's a delight to the specimens." +
			"  I won't say what I put in there...let's just say that there's a lot of zombie food around here.";
		m_iLevel = 3;
		
		SetAmmo (15);
		// Level 3 gives refill 75, unlock 150 and research 300 and 750.
		m_iRefillCost = 25 * m_iLevel;
		m_iUnlockCost = 50 * m_iLevel;
		m_iResearchCost1 = 100 * m_iLevel;
		m_iResearchCost2 = 250 * m_iLevel;
		SetIcon ("MeatBucket");
		
		AddReaction ("Agressive", 5.0f, 0.0f, 85.0f, "meatbucket_angry", -1.0f, -1.0f, -1.0f);
		AddReaction ("Passive", 95.0f, 35.0f, 50.0f, "meatbucket_good", 2.0f, 0.0f, -2.0f);
		AddReaction ("Neutral", 50.0f, 0.0f, 50.0f, "meatbucket_middle", 2.0f, -1.0f, -3.0f);
		
		CreateAdvancedReaction ( "Advanced", "The specimen must have passively experienced the fork's piercing tip.",
		                        87.0f, 89, 65, 
		                        new UnityScript.Lang.Array("Fork_Passive"),
		                        "meatbucket_adv", 0, 3, -2);
	}
	
	// .............................................................
	// .............................................................
	public override void OnDoReaction (ZGReaction reaction)
	{
		// The advanced reaction is tested first, so its own mood requirement never reaches the
		// branches below.
		if ( reaction == m_AdvancedReaction ) {
			ZGPlayerInfo.GetInstance ().m_fPoundsOfFoodFed += 0.5f;
			ConsumeAmmo();
		} else if (reaction.m_fMoodRequirement < 50 ) {
			ZGPlayerInfo.GetInstance ().m_fPoundsOfFoodFed += 2;
			ConsumeAmmo();
			ConsumeAmmo();
			ConsumeAmmo();
			ConsumeAmmo();
		} else if ( reaction.m_fMoodRequirement > 50 ) {
			ZGPlayerInfo.GetInstance ().m_fPoundsOfFoodFed += 0.5f;
			ConsumeAmmo();
		} else {
			ZGPlayerInfo.GetInstance ().m_fPoundsOfFoodFed += 1;
			ConsumeAmmo();
			ConsumeAmmo();
		}
	}
	
	// .............................................................
	// .............................................................
	public override bool HasEnoughArmsForReaction( ZGReaction reaction ) 
	{
		// If either arm has health 0, every reaction becomes unavailable.
		if ( ZGPlayerInfo.GetInstance ().m_LeftArmDamageInfo.m_iHealth == 0 ||
		    ZGPlayerInfo.GetInstance ().m_RightArmDamageInfo.m_iHealth == 0 )
			return false;
		
		return true;
	}
	
	// .............................................................
	// .............................................................
	override public void Main () {}
}
