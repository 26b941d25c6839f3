/*
 * Defines the chunk of meat food item with ten ammo. Every reaction, advanced included, feeds half
 * a pound and spends ammo in the same way. Only the right arm is checked.
 */
using UnityEngine;

// .............................................................
// Item that represents a chunk of meat
// .............................................................
[System.Serializable]
public class ZGItemChunkOfMeat : ZGItemFood {
	
	// .............................................................
	// Initialize the item
	// .............................................................
	public ZGItemChunkOfMeat()
	{
		m_szName = "ChunkOfMeat";
		m_szActualName = "Chunk\nof Meat";
		m_szDescription = "A small chunk of meat.  This seem to be a pretty typical meal for zombies." +
			"  I got those in the meat freezer down in the kitchen storage.";
		
		SetAmmo (10);
		// No level is assigned in this constructor, so all four costs scale with whatever m_iLevel
		// the base class leaves.
		m_iRefillCost = 25 * m_iLevel;
		m_iUnlockCost = 50 * m_iLevel;
		m_iResearchCost1 = 100 * m_iLevel;
		m_iResearchCost2 = 250 * m_iLevel;
		SetIcon ("ChunkOfMeat");
		
		// The three mood reactions share the same last three values and differ only in their first
		// number and animation name.
		AddReaction ("Agressive", 38.0f, 0.0f, 50.0f, "meatchunk_angry", 2.0f, -1.0f, -3.0f);
		AddReaction ("Passive", 62.0f, 0.0f, 50.0f, "meatchunk_good", 2.0f, -1.0f, -3.0f);
		AddReaction ("Neutral", 50.0f, 0.0f, 50.0f, "meatchunk_middle", 2.0f, -1.0f, -3.0f);
		
		CreateAdvancedReaction ( "Advanced", "", 
		                        76.0f, 20.0f, 35, 
		                        null,
		                        "meatchunk_adv", 2.0f, 1,  -3.0f);
	}
	
	// .............................................................
	// .............................................................
	public override void OnDoReaction (ZGReaction reaction)
	{
		// There is no branching on the reaction: each one adds 0.5 pounds and makes one
		// ConsumeAmmo call.
		ZGPlayerInfo.GetInstance ().m_fPoundsOfFoodFed += 0.5f;
		ConsumeAmmo();
	}
	
	// .............................................................
	// .............................................................
	public override bool HasEnoughArmsForReaction( ZGReaction reaction ) 
	{
		// The left arm is never checked; right arm health 0 blocks every reaction.
		if ( ZGPlayerInfo.GetInstance ().m_RightArmDamageInfo.m_iHealth == 0 )
			return false;
		
		return true;
	}
	
	// .............................................................
	// .............................................................
	override public void Main () {}
}
