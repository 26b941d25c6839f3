/// <summary>
/// Configures human meat as a level-5 food item with four ammo, three mood reactions and an
/// advanced reaction gated on the chocolate bar and chunk of meat advanced reactions. Ordinary
/// reactions use ammo and add to the player's running total of pounds fed. The arm check reads
/// shared health from ZGPlayerInfo.
/// </summary>
[System.Serializable]
public class ZGItemHumanLimb : ZGItemFood
{
	public ZGItemHumanLimb() : base()
	{
		m_szName = "HumanLimb";
		m_szActualName = "Human\nMeat";
		m_szDescription = "Human meat...whether Wood and his men wanted to help me or not, they do now...";
		m_iLevel = 5;
		SetAmmo(4);
		m_iRefillCost = 25 * m_iLevel;
		m_iUnlockCost = 50 * m_iLevel;
		m_iResearchCost1 = 100 * m_iLevel;
		m_iResearchCost2 = 250 * m_iLevel;

		SetIcon( "HumanLimb" );

		AddReaction( "Agressive",	10.0f,	 0,		50,	"human_angry",	0, -3, -3 );
		AddReaction( "Passive",		90.0f,	 0,		50, "human_good",	3,  0, -3 );
		AddReaction( "Neutral",		50,		 0,		50, "human_middle",	3,- 1, -2 );
		CreateAdvancedReaction( "Advanced", "The specimen must have developed certain human behaviors like sharing and patience.",
			100, 100, 0, new UnityScript.Lang.Array( "ChocolateBar_Advanced", "ChunkOfMeat_Advanced" ), "human_adv", 0, 3, 0	);
	}

	public override void OnDoReaction( ZGReaction reaction )
	{
		if( reaction != m_AdvancedReaction )
		{
			// The advanced reaction is excluded, so only ordinary reactions feed. Four such
			// reactions add 16 pounds in all.
			ConsumeAmmo();
			ZGPlayerInfo.GetInstance().m_fPoundsOfFoodFed += 4.0f;
		}
	}
	
	public override bool HasEnoughArmsForReaction( ZGReaction reaction )
	{
		// The right arm is always needed. The left arm is needed for every reaction except the
		// advanced one, which is the reverse of the handheld fan's rule.
		return ZGPlayerInfo.GetInstance().m_RightArmDamageInfo.m_iHealth != 0 &&
			(reaction == m_AdvancedReaction || ZGPlayerInfo.GetInstance().m_LeftArmDamageInfo.m_iHealth != 0);
	}

	public override void Main() {}
}
