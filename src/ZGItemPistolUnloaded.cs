/*
 * Defines the unloaded pistol object, which sets no ammo and has only an arm check: any reaction
 * needs a right arm with nonzero health, and the advanced reaction also needs the left arm.
 */
using UnityEngine;

[System.Serializable]
public class ZGItemPistolUnloaded : ZGItemObject
{
    public ZGItemPistolUnloaded()
    {
        m_szName = "PistolUnloaded";
        m_szActualName = "Pistol\n(Unloaded)";
		m_szDescription = "My own pistol.  I took out the bullets to avoid any unnecessary risk.";

		// m_iLevel is not set here, so these costs use the value it already holds, keeping the
		// fixed ratio 50 : 100 : 250 per level.
		m_iUnlockCost = 50 * m_iLevel;
		m_iResearchCost1 = 100 * m_iLevel;
		m_iResearchCost2 = 250 * m_iLevel;

        SetIcon("Pistol");

		AddReaction( "Agressive", 37, 0, 50, "pistol_unloaded_angry", 0, 1, 1 );
        AddReaction( "Passive", 63, 0, 50, "pistol_unloaded_good", 0, 2, 0 );
        AddReaction( "Neutral", 50, 0, 50, "pistol_middle", 1, 1, 0 );
        CreateAdvancedReaction("Advanced", string.Empty, 22, 24, 50, null, "pistol_unloaded_adv", -2, 2, 1);
    }
	
	public override bool HasEnoughArmsForReaction(ZGReaction reaction)
	{
		if( ZGPlayerInfo.GetInstance().m_RightArmDamageInfo.m_iHealth == 0 )
		{
			return false;
		}

		if( reaction == m_AdvancedReaction ) //special case for advanced reaction: 			
		{
			if( ZGPlayerInfo.GetInstance().m_LeftArmDamageInfo.m_iHealth == 0 )
			{
				return false;
			}
		}
		
		return true;
	}    

    public override void Main()
    {
    }
}
