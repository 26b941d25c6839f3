/// <summary>
/// Configures the doll as a level-5 object with 4 ammo and three reactions plus an advanced one.
/// Its hooks spend ammo on the lower-mood reactions and require arms, and a jaw, depending on the
/// reaction.
/// </summary>
[System.Serializable]
public class ZGItemBarbie : ZGItemObject
{
	public ZGItemBarbie()
	{
		m_szName = "Barbie";
		m_szActualName = "Barbie";
		m_szDescription = "A barbie doll I found in some kind of children area....were there children in this dreadful place?  I believe it's a 90s barbie model...but I'm no expert.";
		m_iLevel = 5;
		// With level 5, the costs are unlock 250, research 500 and 1250, and refill 125.
		m_iUnlockCost = 50 * m_iLevel;
		m_iResearchCost1 = 100 * m_iLevel;
		m_iResearchCost2 = 250 * m_iLevel;
		SetAmmo( 4 );
		m_iRefillCost = 25 * m_iLevel;
		SetIcon( "Barbie" );
		AddReaction( "Agressive", 28, 0, 62, "doll_angry", 1, 0, -1 );
		AddReaction( "Passive", 72, 12, 50, "doll_good", 1, 2, 0 );
		AddReaction( "Neutral", 50, 0, 50, "doll_middle", 1, 1, -1 );
		CreateAdvancedReaction( "Advanced", string.Empty, 81, 24, 50, null, "doll_adv", 1, 3, 0 );
	}
	override public void OnDoReaction( ZGReaction reaction )
	{
		// Agressive (28) and Neutral (50) consume ammo; Passive (72) and the advanced reaction do
		// not.
		if ( reaction != m_AdvancedReaction && !( reaction.m_fMoodRequirement > 50 ) )
		{
			ConsumeAmmo();
		}
	}
	override public bool HasEnoughArmsForReaction( ZGReaction reaction )
	{
		// Every reaction needs the right arm, and the advanced reaction also needs the left arm.
		return ( ZGPlayerInfo.GetInstance().m_RightArmDamageInfo.m_iHealth != 0 && !( reaction == m_AdvancedReaction && ZGPlayerInfo.GetInstance().m_LeftArmDamageInfo.m_iHealth == 0 ) );
	}
	override public bool HasJawForReaction( ZGReaction reaction )
	{
		// Only Agressive and Neutral need a working jaw, since Passive's 72 exceeds 50 and the
		// advanced reaction is exempt.
		return ( reaction == m_AdvancedReaction || reaction.m_fMoodRequirement > 50 || ZGPlayerInfo.GetInstance().m_JawDamageInfo.m_iHealth != 0 );
	}
	override public void Main()
	{
	}
}
