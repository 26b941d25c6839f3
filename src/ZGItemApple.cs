/// <summary>
/// Configures the apple as a level-1 food with 8 ammo and three mood-banded reactions plus an
/// advanced one. Its hooks spend ammo on some reactions, count food fed and require the right arm.
/// </summary>
[System.Serializable]
public class ZGItemApple : ZGItemFood
{
	public ZGItemApple()
	{
		m_szName = "Apple";
		m_szActualName = "Apple";
		m_szDescription = "A bunch of red delicious apples that I found in the kitchen's vacuum containers.  The lack of oxygen in these containers keeps the apples fresh.";
		SetAmmo( 8 );
		// m_iLevel is still the base value 1 here, so the costs are 25, 50, 100 and 250.
		m_iRefillCost = 25 * m_iLevel;
		m_iUnlockCost = 50 * m_iLevel;
		m_iResearchCost1 = 100 * m_iLevel;
		m_iResearchCost2 = 250 * m_iLevel;
		SetIcon( "Apple" );
		AddReaction( "Agressive", 45, 0, 50, "apple_angry", 1, 1, 1 );
		AddReaction( "Passive", 55, 0, 50, "apple_good", 1, 1, 1 );
		AddReaction( "Neutral", 50, 0, 50, "apple_middle", 1, 1, 1 );
		CreateAdvancedReaction( "Advanced", string.Empty, 70, 5, 55, null, "apple_adv", 1, 1, -2 );
	}
	override public void OnDoReaction( ZGReaction reaction )
	{
		// Only the Agressive reaction (45) and the advanced one consume ammo; Passive (55) and
		// Neutral (50) are free.
		if ( reaction.m_fMoodRequirement < 50 || reaction == m_AdvancedReaction )
		{
			ConsumeAmmo();
		}
		if ( reaction == m_AdvancedReaction )
		{
			ZGPlayerInfo.GetInstance().m_fPoundsOfFoodFed = ZGPlayerInfo.GetInstance().m_fPoundsOfFoodFed + 0.1f;
		}
	}
	override public bool HasEnoughArmsForReaction( ZGReaction reaction )
	{
		// Every apple reaction needs a right arm with nonzero health.
		return ( ZGPlayerInfo.GetInstance().m_RightArmDamageInfo.m_iHealth != 0 );
	}
	override public void Main()
	{
	}
}
