/*
 * Sets up a level-5 object item with 5 ammo, a refill cost of 125, an unlock cost of 250, and
 * research costs of 500 and 1250, plus three mood reactions and an advanced reaction. Arm checks
 * are left to the base class.
 */
using UnityEngine;
using System;

[System.Serializable]
public class ZGItemFireCrackers : ZGItemObject 
{
	public ZGItemFireCrackers() {

		m_szName = "FireCrackers";
		m_szActualName = "Fire\nCrackers";
		m_szDescription = "A set of firecrackers I found in one of the labs.  I was surprised to find them in here...maybe they were doing sensory tests on the specimen...but then again, I'm doing pretty much the same thing.";
		
		m_iLevel = 5;
		
		//Ammo init
		SetAmmo(5);
		
		//Costs
		m_iRefillCost = 25*m_iLevel;
		m_iUnlockCost = 50*m_iLevel;
		m_iResearchCost1 = 100*m_iLevel;
		m_iResearchCost2 = 250*m_iLevel;
		
		SetIcon("FireCrackers");
		
		AddReaction("Agressive", 25, 0, 50, "firecrackers_angry",-3,-1,0);
		AddReaction("Passive", 75, 0, 50, "firecrackers_good",-1,-1,0);
		AddReaction("Neutral", 50, 0, 50, "firecrackers_middle",-2,-1,0);
		CreateAdvancedReaction("Advanced", "The specimen must have developed an agressive reflex with his legs to be able to handle the firecrackers properly.", 25, 75, 50, new UnityScript.Lang.Array(new object[]{"BunnyAlive_Agressive","Lollipop_Passive"}), "firecrackers_adv",0,3,0);
	}
	
	public override void OnDoReaction(ZGReaction reaction)
	{
		// Every reaction, advanced included, spends one charge. Unlike the weapons in these files,
		// this method does not force aggressive idle.
		ConsumeAmmo();
	}
}
