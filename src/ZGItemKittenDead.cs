/// <summary>
/// Configures a dead cat as a level-5 food item with no ammo set and no OnDoReaction override, so
/// reactions fall back to ZGItemFood's behaviour. Its advanced reaction is gated on the passive
/// reactions of the dead rat, bunny and puppy. Only the arm rule is overridden, and it matches the
/// living cat's rule.
/// </summary>
[System.Serializable]
public class ZGItemKittenDead : ZGItemFood
{
	public ZGItemKittenDead() : base()
	{
		m_szName = "KittenDead";
		m_szActualName = "Cat\n(Dead)";
		m_szDescription = "A dead cat.  For sure there are living pets here and there in the complex but there are plenty dead ones too.";
		m_iLevel = 5;
		// Level 5 gives an unlock cost of 250 and research costs of 500 then 1250.
		m_iUnlockCost = 50 * m_iLevel;
		m_iResearchCost1 = 100 * m_iLevel;
		m_iResearchCost2 = 250 * m_iLevel;

		SetIcon( "KittenDead" );

		AddReaction( "Agressive",	 2,		32, 34, "dead_cat_angry",		-1,-2, 1 );
		AddReaction( "Passive",		98,		14, 34, "dead_cat_good",		 0, 1, 2 );
		AddReaction( "Neutral",		50,		 0, 50, "dead_cat_middle",		 1, 0, 1 );

		CreateAdvancedReaction( "Advanced", "The specimen must fully understand death by having passively seen all the other dead animals.",
			 100.0f, 90.0f, 30,
			 new UnityScript.Lang.Array("RatDead_Passive", "BunnyDead_Passive", "PuppyDead_Passive"), "dead_cat_adv",  -1, 2, 1 );
	}

	public override bool HasEnoughArmsForReaction( ZGReaction reaction )
	{
		// Neutral reaction:		left arm not needed

		return ZGPlayerInfo.GetInstance().m_RightArmDamageInfo.m_iHealth != 0 &&
			((reaction != m_AdvancedReaction && reaction.m_fMoodRequirement == 50) ||   // neutral
					ZGPlayerInfo.GetInstance().m_LeftArmDamageInfo.m_iHealth != 0);		// advanced, agressive and passive
	}

	public override void Main() {}
}
