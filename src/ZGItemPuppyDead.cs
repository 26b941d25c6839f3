/*
 * Defines the dead puppy food item, which has no ammo and only an arm check: every reaction needs
 * a right arm with health, and the advanced reaction or any with a mood requirement of 50 or more
 * also needs the left arm.
 */
using UnityEngine;

[System.Serializable]
public class ZGItemPuppyDead : ZGItemFood
{
    public ZGItemPuppyDead()
    {
		m_szName = "PuppyDead";
        m_szActualName = "Puppy\n(Dead)";
		m_szDescription = "A dead dog.  I've found a couple in the complex.  I feel a bit better experimenting with dogs if they're already dead.  This is far from an ideal research project.";
        m_iLevel = 4;
		m_iUnlockCost = 50 * m_iLevel;
		m_iResearchCost1 = 100 * m_iLevel;
		m_iResearchCost2 = 250 * m_iLevel;

        SetIcon("DogDead");

        AddReaction( "Agressive", 17, 0, 50, "dead_dog_angry", -1, 0, 1 );
		AddReaction( "Passive", 81, 33, 40, "dead_dog_good", 0, 1, 1 );
		AddReaction( "Neutral", 50, 0, 50, "dead_dog_middle", 0, 1, 1 );
		// The array holds "PuppyAlive_Advanced", the live puppy's advanced reaction, linking the
		// two items' advanced reactions.
		CreateAdvancedReaction( "Advanced", "The specimen must have heard and imitated a barking dog to try to solicit a response from the dead dog.", 91, 53, 50, new UnityScript.Lang.Array( "PuppyAlive_Advanced" ), "dead_dog_adv", 0, 3, 0 );
    }
    
    public override bool HasEnoughArmsForReaction(ZGReaction reaction)
	{
		if( ZGPlayerInfo.GetInstance().m_RightArmDamageInfo.m_iHealth == 0 )
		{
			return false;
		}

		if( reaction == m_AdvancedReaction || reaction.m_fMoodRequirement >= 50 )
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
