/// <summary>
/// Configures the banana as a level-2 food with 6 ammo and three reactions. It also sets up an
/// advanced reaction gated by stat thresholds and a required prior reaction. Its hooks spend ammo,
/// count food fed and check arm health.
/// </summary>
[System.Serializable]
public class ZGItemBanana : ZGItemFood
{
	public ZGItemBanana()
	{
		m_szName = "Banana";
		m_szActualName = "Banana";
		m_szDescription = "A bunch of cavendish (chiquita) bananas that I found in another set of vacuum containers down in storage.";
		m_iLevel = 2;
		SetAmmo( 6 );
		// With level 2, the costs are refill 50, unlock 100 and research 200 and 500.
		m_iRefillCost = 25 * m_iLevel;
		m_iUnlockCost = 50 * m_iLevel;
		m_iResearchCost1 = 100 * m_iLevel;
		m_iResearchCost2 = 250 * m_iLevel;
		SetIcon( "Banana" );
		AddReaction( "Agressive", 37, 4, 50, "banana_angry", 0, 1, 1 );
		AddReaction( "Passive", 64, 0, 54, "banana_good", 1, 1, 0 );
		AddReaction( "Neutral", 50, 0, 50, "banana_middle", 0, 1, 0 );
		// Besides its thresholds, the advanced reaction lists one required reaction entry,
		// "Apple_Agressive".
		CreateAdvancedReaction( "Advanced", "The specimen must have squished an apple to understand that a fruit has \"meat\" inside.", 75, 30, 60, new UnityScript.Lang.Array( new string [] { "Apple_Agressive" } ), "banana_adv", 0, 2, -2 );
	}
	override public void OnDoReaction( ZGReaction reaction )
	{
		// Only Agressive (37) and the advanced reaction consume ammo; Passive (64) and Neutral
		// (50) are free.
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
		// Every reaction needs the left arm, and the advanced reaction also needs the right arm.
		return ( ZGPlayerInfo.GetInstance().m_LeftArmDamageInfo.m_iHealth != 0 && !( reaction == m_AdvancedReaction && ZGPlayerInfo.GetInstance().m_RightArmDamageInfo.m_iHealth == 0 ) );
	}
	override public void Main()
	{
	}
}
