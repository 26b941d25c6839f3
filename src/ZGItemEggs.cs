/*
 * Sets up a level-2 thrown weapon with 12 ammo, a refill cost of 50, and three mood reactions that
 * all target the head. OnDoReaction forces aggressive idle and spends one egg. DoWeaponImpact
 * marks the head as egged whatever iTarget is, and plays the egg sound.
 */
using UnityEngine;
using System;

[System.Serializable]
public class ZGItemEggs : ZGItemWeapon 
{
	public ZGItemEggs() {
		
		m_szName = "Eggs";
		m_szActualName = "Eggs";		
		m_szDescription = "A pack of eggs I got from the kitchen's refrigerator.  I wouldn't try to eat those, I've had expired eggs before, it's not an experience I want to have again.";
		
		m_iLevel = 2;
		
		//Ammo init
		SetAmmo(12);
		
		//Costs
		m_iRefillCost = 25*m_iLevel;
		m_iUnlockCost = 50*m_iLevel;
		m_iResearchCost1 = 100*m_iLevel;
		m_iResearchCost2 = 250*m_iLevel;
		
		SetIcon("Egg");
		
		AddReaction("Agressive", 30, 0, 50, "egg_angry",-1,0, 1, ZGGame.Target_Head);
		AddReaction("Passive", 70, 0, 50, "egg_good",-1,0, 1, ZGGame.Target_Head);
		AddReaction("Neutral", 50, 0, 50, "egg_middle",-1,0, 1, ZGGame.Target_Head);
	}

	public override void DoWeaponImpact(int iTarget)
	{
		ZGPlayerInfo.GetInstance().m_HeadDamageInfo.m_bHasEgg = true;
		// This needs a ZGSoundContainerEggs component on m_SoundContainer. Without one,
		// GetComponent returns null and reading m_EggSound throws.
		m_Game.PlayItemSound(((ZGSoundContainerEggs) m_Game.m_SoundContainer.GetComponent(typeof(ZGSoundContainerEggs))).m_EggSound);
	}	
	
	public override void OnDoReaction(ZGReaction reaction)
	{
		ZGGame.GetInstance().m_bForceAgressiveIdle = true;
		ConsumeAmmo();
	}
}
