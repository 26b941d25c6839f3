/*
 * Defines the carrot food item with six ammo and level 3 costs. OnDoReaction spends ammo and adds
 * food fed depending on the reaction. The arm check always needs the right arm and sometimes the
 * left.
 */
using UnityEngine;

// .............................................................
// Item that represents a carrot
// .............................................................
[System.Serializable]
public class ZGItemCarrot : ZGItemFood {
	
	// .............................................................
	// Initialize the item
	// .............................................................
	public ZGItemCarrot()
	{
		m_szName = "Carrot";
		m_szActualName = "Carrot";
		m_szDescription = "Just a carrot.  It was in the kitchen storage.  It's gone a bit soft and rubber-ish with time but it's still usable.";
		m_iLevel = 3;
		
		SetAmmo (6);
		// Level 3 gives refill 75, unlock 150 and research 300 and 750.
		m_iRefillCost = 25 * m_iLevel;
		m_iUnlockCost = 50 * m_iLevel;
		m_iResearchCost1 = 100 * m_iLevel;
		m_iResearchCost2 = 250 * m_iLevel;
		SetIcon ("Carrot");
		
		AddReaction ("Agressive", 24.0f, 7.0f, 65.0f, "carrot_angry", 0.0f, 1.0f, -1.0f);
		AddReaction ("Passive", 76.0f, 9.0f, 40.0f, "carrot_good", 0.0f, 2.0f, 0.0f);
		AddReaction ("Neutral", 50.0f, 0.0f, 50.0f, "carrot_middle", 0.0f, 1.0f, 1.0f);
		
		CreateAdvancedReaction ( "Advanced", "The specimen must have passively handled a live bunny to imitate its eating technique.",
	                         84.0f, 38, 32,
	                             new UnityScript.Lang.Array("BunnyAlive_Passive"),
	                         
	                         "carrot_adv", 1.0f, 2, -2.0f);
	}
	
	// .............................................................
	// .............................................................
	public override void OnDoReaction (ZGReaction reaction)
	{
		// The advanced reaction is matched before the mood tests and feeds the most, half a pound.
		if ( reaction == m_AdvancedReaction ) {
			ZGPlayerInfo.GetInstance().m_fPoundsOfFoodFed += 0.5f;
			ConsumeAmmo();
		} else if (reaction.m_fMoodRequirement > 50) {
			ConsumeAmmo();
		} else if ( reaction.m_fMoodRequirement < 50 ) {
			ZGPlayerInfo.GetInstance().m_fPoundsOfFoodFed += 0.2f;
			ConsumeAmmo();
		}
	}
	
	// .............................................................
	// .............................................................
	public override bool HasEnoughArmsForReaction( ZGReaction reaction ) 
	{
		if ( ZGPlayerInfo.GetInstance ().m_RightArmDamageInfo.m_iHealth == 0 )
			return false;
		
		// The left arm is needed only for non-advanced reactions above 50. With left arm health 0,
		// a reaction at 76 fails, while one at 50 or the advanced one passes.
		if ( reaction != m_AdvancedReaction  && reaction.m_fMoodRequirement > 50 )
			if ( ZGPlayerInfo.GetInstance ().m_LeftArmDamageInfo.m_iHealth == 0 )
				return false;
		
		return true;
	}
	
	// .............................................................
	// .............................................................
	override public void Main () {}
}
