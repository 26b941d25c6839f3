/*
 * Defines the pie weapon, a four-shot level-4 item whose three reactions all aim at the head.
 * Doing a reaction raises the forced aggressive idle flag and spends one pie; the impact ignores
 * its target, marks the head as carrying pie and plays the pie sound taken from the
 * ZGSoundContainerPie component on the game's sound container.
 */
using UnityEngine;

[System.Serializable]
public class ZGItemPie : ZGItemWeapon
{
    public ZGItemPie()
    {
		m_szName = "Pie";
        m_szActualName = "Pie";
		m_szDescription = "A box of pies.  It was in one of the kitchen's freezers.  It actually smells pretty good.  I might keep one for myself.";
        m_iLevel = 4;
		m_iUnlockCost = 50 * m_iLevel;
		m_iResearchCost1 = 100 * m_iLevel;
		m_iResearchCost2 = 250 * m_iLevel;

		SetAmmo(4);

		m_iRefillCost = 25 * m_iLevel;

        SetIcon("Pie");

		AddReaction( "Agressive", 10, 0, 50, "pie_angry", -1, 1, 2, ZGGame.Target_Head );
		AddReaction( "Passive", 90, 0, 50, "pie_good", -1, 1, 2, ZGGame.Target_Head );
		AddReaction( "Neutral", 50, 0, 50, "pie_middle", -1, 1, 2, ZGGame.Target_Head );
	}

	public override void DoWeaponImpact(int iTarget)
	{
		ZGPlayerInfo.GetInstance().m_HeadDamageInfo.m_bHasPie = true;

		m_Game.PlayItemSound( ((ZGSoundContainerPie)m_Game.m_SoundContainer.GetComponent(typeof(ZGSoundContainerPie))).m_PieSound );
	}

	public override void OnDoReaction(ZGReaction reaction)
	{
		ZGGame.GetInstance().m_bForceAgressiveIdle = true;
		ConsumeAmmo();
	}
    
    public override void Main()
    {        
    }    
}
