/*
 * Defines the loaded pistol as a non-weapon object with 12 rounds, where each kind of reaction
 * spends a different number of rounds and the advanced reaction also needs a working left arm.
 */
using UnityEngine;

[System.Serializable]
public class ZGItemPistolLoaded : ZGItemObject
{
    public ZGItemPistolLoaded()
    {
        m_szName = "PistolLoaded";
        m_szActualName = "Pistol\n(Loaded)";
		m_szDescription = "A secondary pistol I got for tests.  The bullets are still in so it's risky but you know...no pain no gain.  It's worth it.";

		m_iUnlockCost = 50 * m_iLevel;
		m_iResearchCost1 = 100 * m_iLevel;
		m_iResearchCost2 = 250 * m_iLevel;

		SetAmmo(12);
		
		
		m_iRefillCost = 25 * m_iLevel;

        SetIcon("Pistol");

        AddReaction( "Agressive", 38, 0, 50, "pistol_loaded_angry", -2, 1, 0 );
        AddReaction( "Passive", 62, 0, 50, "pistol_loaded_good", -1, 2, 0 );
        AddReaction( "Neutral", 50, 0, 50, "pistol_middle", 1, 1, 0 );
        CreateAdvancedReaction("Advanced", string.Empty, 77, 23, 50, null, "pistol_loaded_adv", 1, 3, 0);
    }

	public override void OnDoReaction(ZGReaction reaction)
	{
		// Round cost by reaction: four for the advanced one, three when the mood requirement is
		// below 50, one when above 50, and none at exactly 50.
		if( reaction == m_AdvancedReaction )
		{
			ConsumeAmmo();
			ConsumeAmmo();
			ConsumeAmmo();
			ConsumeAmmo();
			
		}
		else if( reaction.m_fMoodRequirement < 50 )
		{
			ConsumeAmmo();
			ConsumeAmmo();
			ConsumeAmmo();	
		}
		else if( reaction.m_fMoodRequirement > 50 )
		{
			ConsumeAmmo();
		}
	}

	public override bool HasEnoughArmsForReaction(ZGReaction reaction)
	{
		// A right arm with zero health blocks every reaction; the advanced one further needs the
		// left arm.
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
