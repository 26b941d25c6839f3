[System.Serializable]
public class ZGItemBarbie : ZGItemObject
{
	public ZGItemBarbie()
	{
		m_szName = "Barbie";
		m_szActualName = "Barbie";
		m_szDescription = "A barbie doll I found in some kind of children area....were there children in this dreadful place?  I believe it's a 90s barbie model...but I'm no expert.";
		// Level 5 gives unlock 250, research 500 and 1250, and refill 125.
		m_iLevel = 5;
		m_iUnlockCost = checked( 50 * m_iLevel );
		m_iResearchCost1 = checked( 100 * m_iLevel );
		m_iResearchCost2 = checked( 250 * m_iLevel );
		SetAmmo( 4 );
		m_iRefillCost = checked( 25 * m_iLevel );
		SetIcon( "Barbie" );
		AddReaction( "Agressive", (float)28, (float)0, (float)62, "doll_angry", (float)1, (float)0, (float)-1 );
		AddReaction( "Passive", (float)72, (float)12, (float)50, "doll_good", (float)1, (float)2, (float)0 );
		AddReaction( "Neutral", (float)50, (float)0, (float)50, "doll_middle", (float)1, (float)1, (float)-1 );
		CreateAdvancedReaction( "Advanced", string.Empty, (float)81, (float)24, (float)50, null, "doll_adv", (float)1, (float)3, (float)0 );
	}
	override public void OnDoReaction( ZGReaction reaction )
	{
		// Ammo is used only by the aggressive (28) and neutral (50) reactions, not by passive (72)
		// or advanced. This is the opposite of the food items.
		if ( !Boo.Lang.Runtime.RuntimeServices.EqualityOperator( reaction, m_AdvancedReaction ) && !( reaction.m_fMoodRequirement > (int)50 ) )
		{
			ConsumeAmmo();
		}
	}
	override public bool HasEnoughArmsForReaction( ZGReaction reaction )
	{
		return ( ZGPlayerInfo.GetInstance().m_RightArmDamageInfo.m_iHealth != 0 && !( Boo.Lang.Runtime.RuntimeServices.EqualityOperator( reaction, m_AdvancedReaction ) && ZGPlayerInfo.GetInstance().m_LeftArmDamageInfo.m_iHealth == 0 ) );
	}
	override public bool HasJawForReaction( ZGReaction reaction )
	{
		// Only the aggressive and neutral reactions need a working jaw. The advanced reaction and
		// those with mood requirement above 50 skip the check.
		return ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator( reaction, m_AdvancedReaction ) || reaction.m_fMoodRequirement > (int)50 || ZGPlayerInfo.GetInstance().m_JawDamageInfo.m_iHealth != 0 );
	}
	override public void Main()
	{
	}
}
