/*
 * Defines the living bunny food item with three ammo and level 3 costs. OnDoReaction updates
 * animals killed, food fed and ammo according to the reaction's mood requirement. The arm check
 * adds a left-arm need for some reactions. Reactions above 50 and the advanced one change none of
 * these counters.
 */
using UnityEngine;

// .............................................................
// Item that represenst a living bunny
// .............................................................
[System.Serializable]
public class ZGItemBunnyAlive : ZGItemFood {

	// .............................................................
	// Initialize the item
	// .............................................................
	public ZGItemBunnyAlive()
	{
		m_szName = "BunnyAlive";
		m_szActualName = "Bunny\n(Alive)";
		m_szDescription = "A living bunny I got from one of the blood-work labs." +
			"  There were more one and they would have died of starvation had I found them a couple days later." +
				"  All their food dispensers were pretty much empty.";
		m_iLevel = 3;
		
		SetAmmo (3);
		m_iRefillCost = 25 * m_iLevel;
		m_iUnlockCost = 50 * m_iLevel;
		m_iResearchCost1 = 100 * m_iLevel;
		m_iResearchCost2 = 250 * m_iLevel;
		SetIcon ("BunnyAlive");

		AddReaction ("Agressive", 25.0f, 14.0f, 55.0f, "alive_bunny_angry", -1.0f, -1.0f, 1.0f);
		AddReaction ("Passive", 75.0f, 18.0f, 42.0f, "alive_bunny_good", 2.0f, 1.0f, 0.0f);
		AddReaction ("Neutral", 50.0f, 0.0f, 50.0f, "alive_bunny_middle", 1.0f, -1.0f, -1.0f);
		
		CreateAdvancedReaction ( "Advanced", "The specimen must have learned some coordination with his hands by protecting himself from an incoming beach ball.",
	                        88.0f, 45, 25,
	                          new UnityScript.Lang.Array("BeachBall_Agressive"),
	                        		
	                        	"alive_bunny_adv", 2.0f, 2, 1.0f);
		
	}
	
	// .............................................................
	// .............................................................
	public override void OnDoReaction (ZGReaction reaction)
	{
		// Returning early keeps the advanced reaction out of every counter, whatever its mood
		// requirement.
		if ( reaction == m_AdvancedReaction)
			return;
		
		// Below 50 counts one animal killed and spends ammo, but adds no food fed.
		if ( reaction.m_fMoodRequirement < 50 ) {
			ZGPlayerInfo.GetInstance ().m_iAnimalsKilled++;
			ConsumeAmmo();
		} else if ( reaction.m_fMoodRequirement == 50 ) {
			ZGPlayerInfo.GetInstance ().m_iAnimalsKilled++;
			ZGPlayerInfo.GetInstance ().m_fPoundsOfFoodFed += 0.5f;
			ConsumeAmmo();
		}
	}
	
	// .............................................................
	// .............................................................
	public override bool HasEnoughArmsForReaction( ZGReaction reaction ) 
	{
		// The right arm is needed for every reaction.
		if ( ZGPlayerInfo.GetInstance ().m_RightArmDamageInfo.m_iHealth == 0 )
			return false;
		
		// The advanced reaction and an exactly-50 reaction also need the left arm. With left arm
		// health 0, a reaction at 75 still passes but one at 50 fails.
		if ( reaction == m_AdvancedReaction || reaction.m_fMoodRequirement == 50 )
			if ( ZGPlayerInfo.GetInstance ().m_LeftArmDamageInfo.m_iHealth == 0 )
				return  false;
		
		return true;
	}
	
	// .............................................................
	// .............................................................
	override public void Main () {}
}
