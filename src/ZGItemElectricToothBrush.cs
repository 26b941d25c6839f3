/*
 * Sets up a level-3 object item with three mood reactions and an advanced one tied to three
 * earlier sweet-item reactions. Unlike m_szName, m_szActualName contains a newline.
 */
using UnityEngine;
using System;

[System.Serializable]
public class ZGItemElectricToothBrush : ZGItemObject
{
	public ZGItemElectricToothBrush()
	{
		m_szName = "ElectricToothBrush";
		m_szActualName = "Tooth\nBrush";
		m_szDescription = "An electric tooth brush I got from the one of the living quarters.";
		
		m_iLevel = 3;
		
		//Costs
		m_iUnlockCost = 50*m_iLevel;
		m_iResearchCost1 = 100*m_iLevel;
		m_iResearchCost2 = 250*m_iLevel;
				
		SetIcon("ToothBrush");
		
		AddReaction("Agressive", 25, 25, 50, "toothbrush_angry",-1,2,0);
		AddReaction("Passive", 75, 25, 50, "toothbrush_good",0,2,1);
		AddReaction("Neutral", 50, 0, 50, "toothbrush_middle",0,2,0);
		CreateAdvancedReaction("Advanced", "The specimen must have calmly tasted 3 sweet products to make its hygiene behaviour re-emerge.", 89, 75, 25, new UnityScript.Lang.Array(new object[]{"Apple_Advanced","ChocolateBar_Passive","Lollipop_Advanced"}), "toothbrush_adv",0,3,1); 
	}
	
	public override bool HasEnoughArmsForReaction(ZGReaction reaction)
	{
		// Only the left arm is checked. A zero-health left arm rules out every reaction, advanced
		// included, whatever the state of the right arm.
		if(ZGPlayerInfo.GetInstance().m_LeftArmDamageInfo.m_iHealth == 0)
			return false;
		return true;
	}
}
