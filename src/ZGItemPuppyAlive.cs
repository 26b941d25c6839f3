/*
 * Defines the live puppy, a level-4 food item with a single use. Only non-advanced reactions whose
 * mood requirement is below 50 spend that use and add one to the player's animal kill count, and
 * those same reactions, like the advanced one, need both arms with health.
 */
using UnityEngine;

[System.Serializable]
public class ZGItemPuppyAlive : ZGItemFood
{
    public ZGItemPuppyAlive()
    {
		m_szName = "PuppyAlive";
        m_szActualName = "Puppy\n(Alive)";
		m_szDescription = "A dog I found in east wing.  I know there are others in the complex because I hear barking sometimes.  I hate doing tests with dogs, I love dogs...";
        m_iLevel = 4;
		m_iUnlockCost = 50 * m_iLevel;
		m_iResearchCost1 = 100 * m_iLevel;
		m_iResearchCost2 = 250 * m_iLevel;

		SetAmmo(1);

		m_iRefillCost = 25 * m_iLevel;

        SetIcon("DogAlive");

        AddReaction( "Agressive", 5, 0, 50, "alive_dog_angry", -2, -1, 0 );
        AddReaction( "Passive", 86, 70, 20, "alive_dog_good", 2, 1, 0 );
        AddReaction( "Neutral", 50, 0, 50, "alive_dog_middle", 1, 1, 1 );
        // The array names the Mic item's reactions in the form item name, underscore, reaction
        // label, which ties this advanced reaction to the microphone as its description text says.
        CreateAdvancedReaction("Advanced", "The specimen must have regained an awareness of his vocal cords by FULLY using the microphone.", 85, 87, 15, new UnityScript.Lang.Array( "Mic_Passive", "Mic_Neutral", "Mic_Agressive", "Mic_Advanced" ), "alive_dog_adv", 1, 2, 0);
    }

	public override void OnDoReaction(ZGReaction reaction)
	{
		if( reaction != m_AdvancedReaction && reaction.m_fMoodRequirement < 50 )
		{
			ConsumeAmmo();			

			ZGPlayerInfo.GetInstance().m_iAnimalsKilled += 1;
		}
	}

	public override bool HasEnoughArmsForReaction(ZGReaction reaction)
	{
		if( ZGPlayerInfo.GetInstance().m_RightArmDamageInfo.m_iHealth == 0 )
		{
			return false;
		}

		if( reaction == m_AdvancedReaction || reaction.m_fMoodRequirement < 50 )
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
