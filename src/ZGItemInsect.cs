/// <summary>
/// Configures insects as a level-2 food item with six ammo, three mood reactions and an advanced
/// reaction gated on the chunk of meat aggressive reaction. Every reaction uses ammo. Only some
/// reactions add weight to the pounds-fed total, and the arm check combines both arms differently
/// per reaction.
/// </summary>
[System.Serializable]
public class ZGItemInsect : ZGItemFood
{
	public ZGItemInsect() : base()
	{
		m_szName = "Insect";
		m_szActualName = "Insects";
		m_szDescription = "Insects in a container.  I got them one of the genetic labs that was unfortunately completely trashed except these insect containers.";
		m_iLevel = 2;
		SetAmmo(6);
		m_iRefillCost = 25 * m_iLevel;
		m_iUnlockCost = 50 * m_iLevel;
		m_iResearchCost1 = 100 * m_iLevel;
		m_iResearchCost2 = 250 * m_iLevel;

		SetIcon( "Insects" );

		AddReaction( "Agressive",	30.0f,	 0,		57, "insects_angry",   -1, 0, -1 );
		AddReaction( "Passive",		70.0f,	 0,		57, "insects_good",		0, 0, -1 );
		AddReaction( "Neutral",		50,		 0,		50, "insects_middle",   0, 0,  1 );

		CreateAdvancedReaction( "Advanced", "The specimen must have agressively eaten a chunk of meat to build the instinct of eating quickly.",
			12, 0, 50, new UnityScript.Lang.Array("ChunkOfMeat_Agressive"), "insects_adv", -2, -1, 1 );
	}

	public override void OnDoReaction( ZGReaction reaction )
	{
		// The if has no braces, so only the 0.1-pound gain depends on it. Reactions other than the
		// advanced one and the mood-50 one add food, while ConsumeAmmo below runs on every
		// reaction, including the advanced one.
		if( reaction != m_AdvancedReaction &&
			reaction.m_fMoodRequirement != 50 )
			ZGPlayerInfo.GetInstance().m_fPoundsOfFoodFed += 0.1f;	
		ConsumeAmmo();
	}
	
	public override bool HasEnoughArmsForReaction( ZGReaction reaction )
	{
		// Tracing the cases: the advanced reaction needs both arms, a non-advanced reaction with
		// mood requirement 50 needs no arm, and any other reaction needs only the right arm.
		return ((reaction != m_AdvancedReaction && reaction.m_fMoodRequirement == 50) ||
					ZGPlayerInfo.GetInstance().m_RightArmDamageInfo.m_iHealth != 0)
			&& (reaction != m_AdvancedReaction || ZGPlayerInfo.GetInstance().m_LeftArmDamageInfo.m_iHealth != 0);
	}

	public override void Main() {}
}
