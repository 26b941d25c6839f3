/// <summary>
/// Configures the kebab as a food item with eight ammo, three mood reactions and an advanced
/// reaction with no prerequisite list. Every reaction, including the advanced one, uses ammo and
/// adds 1.5 pounds fed. Each reaction needs a working left arm and a working jaw, both read from
/// ZGPlayerInfo.
/// </summary>
[System.Serializable]
public class ZGItemKebab : ZGItemFood
{
	public ZGItemKebab() : base()
	{
		m_szName = "Kebab";
		m_szActualName = "Kebab";
		m_szDescription = "Pieces of meat on a stick.  Commonly called Kebab.  I used to love kebab until I had one with badly cooked meat...I'm sure the specimen won't mind though.";
		SetAmmo(8);
		// m_iLevel is not set in this constructor, so these costs use whatever level the base
		// constructor leaves.
		m_iRefillCost = 25 * m_iLevel;
		m_iUnlockCost = 50 * m_iLevel;
		m_iResearchCost1 = 100 * m_iLevel;
		m_iResearchCost2 = 250 * m_iLevel;

		SetIcon( "Kebab" );

		AddReaction( "Agressive",	40.0f,	0, 50, "kebab_angry",	1, 0, -3 );
		AddReaction( "Passive",		60.0f,	0, 50, "kebab_good",	1, 0, -3 );
		AddReaction( "Neutral",		50,		0, 50, "kebab_middle",  1, 0, -3 );

		CreateAdvancedReaction( "Advanced", string.Empty, 77, 23, 50, null, "kebab_adv", 2, 1, -3 );
	}

	public override void OnDoReaction( ZGReaction reaction )
	{
		// No reaction is excluded here, so eight reactions add 12 pounds in all.
		ConsumeAmmo();
		ZGPlayerInfo.GetInstance().m_fPoundsOfFoodFed += 1.5f;	
	}
	
	public override bool HasEnoughArmsForReaction( ZGReaction reaction )
	{
		return ZGPlayerInfo.GetInstance().m_LeftArmDamageInfo.m_iHealth != 0;
	}

	public override bool HasJawForReaction( ZGReaction reaction )
	{
		// The jaw check depends only on jaw health being nonzero; the reaction passed in is not
		// consulted.
		return ZGPlayerInfo.GetInstance().m_JawDamageInfo.m_iHealth != 0;
	}

	public override void Main() {}
}
