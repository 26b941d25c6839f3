/*
 * Defines the live rat food item with three uses. Non-advanced reactions with a mood requirement
 * of 50 or less count an animal kill, add food fed and spend one use; the arm check needs the left
 * arm too for the advanced reaction or any above 50.
 */
using UnityEngine;

[System.Serializable]
public class ZGItemRatAlive : ZGItemFood
{
    public ZGItemRatAlive()
    {
		m_szName = "RatAlive";
        m_szActualName = "Rat\n(Alive)";
		m_szDescription = "Some living rats.  There are plenty of those crawling around the complex.";
		m_iUnlockCost = 50 * m_iLevel;
		m_iResearchCost1 = 100 * m_iLevel;
		m_iResearchCost2 = 250 * m_iLevel;

		SetAmmo(3);

		m_iRefillCost = 25 * m_iLevel;

        SetIcon("RatAlive");

        AddReaction( "Agressive", 30, 0, 50, "live_rat_angry", 2, -1, -3 );
        AddReaction( "Passive", 70, 0, 50, "live_rat_good", 1, 0, 1 );
        AddReaction( "Neutral", 50, 0, 50, "live_rat_middle", 1, -1, -2 );
        CreateAdvancedReaction("Advanced", string.Empty, 80, 30, 40, null, "live_rat_adv", 2, 2, 1);
    }

	public override void OnDoReaction(ZGReaction reaction)
	{
		if( reaction != m_AdvancedReaction && reaction.m_fMoodRequirement <= 50 )
		{
			ZGPlayerInfo.GetInstance().m_iAnimalsKilled += 1;			
			// Exactly 50 adds 0.3 pounds (the literal is the float nearest 0.3), and below 50 adds
			// a full pound; above 50 or advanced adds nothing.
			if( !(reaction.m_fMoodRequirement < 50) )
			{
				ZGPlayerInfo.GetInstance().m_fPoundsOfFoodFed += 0.300000011920929f;
			}
			else
			{
				ZGPlayerInfo.GetInstance().m_fPoundsOfFoodFed += 1;
			}

			ConsumeAmmo();			
		}
	}

	public override bool HasEnoughArmsForReaction(ZGReaction reaction)
	{
		if( ZGPlayerInfo.GetInstance().m_RightArmDamageInfo.m_iHealth == 0 )
		{
			return false;
		}

		if( reaction == m_AdvancedReaction || reaction.m_fMoodRequirement > 50 )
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
