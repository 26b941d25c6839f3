/*
 * Sets up a level-4 object item with a single charge of ammo and a refill cost of 100. It has
 * three mood reactions plus an advanced one that depends on earlier music reactions. Its overrides
 * divide the rules by reaction: music is refused only for the advanced one, and every reaction
 * needs both arms. Non-advanced reactions below 50 both spend the charge and need a working jaw.
 */
using UnityEngine;
using System;

[System.Serializable]
public class ZGItemGuitar : ZGItemObject 
{
	public ZGItemGuitar() {

		m_szName = "Guitar";
		m_szActualName = "Guitar";
		m_szDescription = "A fender guitar that I found in one of the living quarters along with an amplifier, a wireless connector and plenty of spare strings.  The guy had Iron Maiden posters all over his walls.";
		
		m_iLevel = 4;
		
		//Ammo init
		SetAmmo(1);
		
		//Costs
		m_iRefillCost = 25*m_iLevel;
		m_iUnlockCost = 50*m_iLevel;
		m_iResearchCost1 = 100*m_iLevel;
		m_iResearchCost2 = 250*m_iLevel;
		
		SetIcon("Guitar");
		
		AddReaction("Agressive", 5, 0, 90, "guitar_angry",1,1,0);
		AddReaction("Passive", 95, 75, 40, "guitar_good",2,2,0);
		AddReaction("Neutral", 50, 0, 50, "guitar_middle",2,1,0);
		CreateAdvancedReaction("Advanced","The specimen must have heard metal music in the music player and in the radio in order to instinctively attempt to replicate the sound.",100,100,50,new UnityScript.Lang.Array(new object[]{"IPod_Neutral","Radio_Advanced"}),"guitar_adv",2,3,0);
	}
	
	public override bool CanPlayMusicForReaction(ZGReaction reaction)
	{
		// Music is allowed for every reaction except the advanced one.
		if(reaction != m_AdvancedReaction)
			return true;
			
		return false;
	}
	
	public override void OnDoReaction(ZGReaction reaction)
	{
		// With SetAmmo(1), one such reaction uses the only charge. The advanced reaction and
		// reactions at 50 or above spend nothing.
		if(reaction != m_AdvancedReaction && reaction.m_fMoodRequirement < 50 )
			ConsumeAmmo();
	}
	
	public override bool HasEnoughArmsForReaction(ZGReaction reaction)
	{
		// Both arms are required for every reaction, advanced included.
		if(ZGPlayerInfo.GetInstance().m_LeftArmDamageInfo.m_iHealth == 0 || ZGPlayerInfo.GetInstance().m_RightArmDamageInfo.m_iHealth == 0)
			return false;
		return true;
	}
	
	public override bool HasJawForReaction(ZGReaction reaction)
	{
		// This is the same condition as the ammo check in OnDoReaction, so only the reactions that
		// spend ammo need the jaw.
		if(reaction != m_AdvancedReaction && reaction.m_fMoodRequirement < 50 && ZGPlayerInfo.GetInstance().m_JawDamageInfo.m_iHealth == 0)
			return false;
		return true;
	}
}
