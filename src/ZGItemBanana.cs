[System.Serializable]
public class ZGItemBanana : ZGItemFood
{
	public ZGItemBanana()
	{
		m_szName = "Banana";
		m_szActualName = "Banana";
		m_szDescription = "A bunch of cavendish (chiquita) bananas that I found in another set of vacuum containers down in storage.";
		// Level 2 doubles the costs: refill 50, unlock 100, research 200 and 500.
		m_iLevel = 2;
		SetAmmo( 6 );
		m_iRefillCost = checked( 25 * m_iLevel );
		m_iUnlockCost = checked( 50 * m_iLevel );
		m_iResearchCost1 = checked( 100 * m_iLevel );
		m_iResearchCost2 = checked( 250 * m_iLevel );
		SetIcon( "Banana" );
		AddReaction( "Agressive", (float)37, (float)4, (float)50, "banana_angry", (float)0, (float)1, (float)1 );
		AddReaction( "Passive", (float)64, (float)0, (float)54, "banana_good", (float)1, (float)1, (float)0 );
		AddReaction( "Neutral", (float)50, (float)0, (float)50, "banana_middle", (float)0, (float)1, (float)0 );
		// The advanced reaction needs "Apple_Agressive" to have happened before, which is what the
		// hint text tells the player.
		CreateAdvancedReaction( "Advanced", "The specimen must have squished an apple to understand that a fruit has \"meat\" inside.", (float)75, (float)30, (float)60, new UnityScript.Lang.Array( new string [] { "Apple_Agressive" } ), "banana_adv", (float)0, (float)2, (float)-2 );
	}
	override public void OnDoReaction( ZGReaction reaction )
	{
		if ( reaction.m_fMoodRequirement < (int)50 || Boo.Lang.Runtime.RuntimeServices.EqualityOperator( reaction, m_AdvancedReaction ) )
		{
			ConsumeAmmo();
		}
		if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator( reaction, m_AdvancedReaction ) )
		{
			ZGPlayerInfo.GetInstance().m_fPoundsOfFoodFed = ZGPlayerInfo.GetInstance().m_fPoundsOfFoodFed + (float)0.1;
		}
	}
	override public bool HasEnoughArmsForReaction( ZGReaction reaction )
	{
		// Every banana reaction needs the left arm. The advanced one also needs the right arm.
		return ( ZGPlayerInfo.GetInstance().m_LeftArmDamageInfo.m_iHealth != 0 && !( Boo.Lang.Runtime.RuntimeServices.EqualityOperator( reaction, m_AdvancedReaction ) && ZGPlayerInfo.GetInstance().m_RightArmDamageInfo.m_iHealth == 0 ) );
	}
	override public void Main()
	{
	}
}
