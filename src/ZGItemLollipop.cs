[System.Serializable]
public class ZGItemLollipop : ZGItemFood
{
	public ZGItemLollipop() : base()
	{
		m_szName = "Lollipop";
		m_szActualName = "Lollipop";
		m_szDescription = "A lollipop I got from one of the administrative offices.  There were a bunch of them.  From the pictures on the guy's desk, it's clear he enjoyed candies a bit too much.";
		m_iLevel = 3;
		m_iUnlockCost = 50 * m_iLevel;
		m_iResearchCost1 = 100 * m_iLevel;
		m_iResearchCost2 = 250 * m_iLevel;

		SetIcon( "Lollipop" );

		AddReaction( "Agressive",	18.0f,	15, 65, "lollipop_angry",	0, 1, 1 );
		AddReaction( "Passive",		82.0f,	15, 25, "lollipop_good",   -1, 1, 0 );
		AddReaction( "Neutral",		50,		 0, 50, "lollipop_middle",  1, 1, 0 );
		CreateAdvancedReaction( "Advanced", "The specimen must have aquired a sweet tooth by having tasted an apple.",
			 90.0f, 50.0f, 80,new UnityScript.Lang.Array("Apple_Advanced"), "lollipop_adv", 2, 1,-1 );
	}

	public override bool HasEnoughArmsForReaction( ZGReaction reaction )
	{
		return ZGPlayerInfo.GetInstance().m_RightArmDamageInfo.m_iHealth != 0 &&
			(reaction == m_AdvancedReaction || reaction.m_fMoodRequirement <= 50 ||
				ZGPlayerInfo.GetInstance().m_LeftArmDamageInfo.m_iHealth != 0);
	}

	public override void Main() {}
}
