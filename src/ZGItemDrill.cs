/*
 * Sets up a level-2 weapon with a single head reaction; its unlock cost is 100 and its research
 * costs are 200 and 500.
 */
using UnityEngine;
using System;

[System.Serializable]
public class ZGItemDrill : ZGItemWeapon
{
	public ZGItemDrill() 
	{
		m_szName = "Drill";
		m_szActualName = "Drill";
		m_szDescription = "A cordless drill I found in one of the tool storage rooms.  I couldn't find the battery charger but I think the battery will be fine for a while.";
		
		m_iLevel = 2;

		//Costs
		m_iUnlockCost = 50*m_iLevel;
		m_iResearchCost1 = 100*m_iLevel;
		m_iResearchCost2 = 250*m_iLevel;

		SetIcon("Drill");
		
		AddReaction("Head", 50, 0, 50, "drill",0,0,0, ZGGame.Target_Head, 0, 275, 1.7f);
	}
	
	/// <summary>
	/// iTarget is ignored, so any impact marks the head as drilled and reports the drill kill.
	/// </summary>
	public override void DoWeaponImpact(int iTarget)
	{
		ZGPlayerInfo.GetInstance().m_HeadDamageInfo.m_bDrilled = true;
		ZGPlayerInfo.GetInstance().SeeKillType("DrillKill");
	}	
}
