/// <summary>
/// Configures a living cat as a level-5 food item with a single ammo and three mood reactions. Only
/// the neutral reaction carries an item target and extra values. The advanced reaction is gated on
/// the bunny and teddy bear advanced reactions. Only reactions below a mood requirement of 50
/// consume the cat, add food and count an animal killed.
/// </summary>
[System.Serializable]
public class ZGItemKittenAlive : ZGItemFood
{
	public ZGItemKittenAlive() : base()
	{
		m_szName = "KittenAlive";
		m_szActualName = "Cat\n(Alive)";
		m_szDescription = "A living cat that I found locked in one of the living quarters.  I didn't think they'd be allowed to have pets in here.  I'm sure there are others in the complex.";
		m_iLevel = 5;
		SetAmmo(1);
		m_iRefillCost = 25 * m_iLevel;
		m_iUnlockCost = 50 * m_iLevel;
		m_iResearchCost1 = 100 * m_iLevel;
		m_iResearchCost2 = 250 * m_iLevel;

		SetIcon( "KittenAlive" );

		AddReaction( "Agressive",	 0.0f,	0,	75, "alive_cat_angry",		-1,-2,-3 );
		AddReaction( "Passive",		100.0f,	75,	12, "alive_cat_good",		-1, 1, 1 );
		// The neutral entry alone passes ZGGame.Target_Item and three further values, the same
		// extended form the weapon items use for their body-part targets.
		AddReaction( "Neutral",		 50,	0,	50, "alive_cat_middle",		 1, 2, 0,
						ZGGame.Target_Item, 0, 305, 1.2f );

		CreateAdvancedReaction( "Advanced", "The specimen must have developed a feel for softness on the bunny and the teddy bear.",
			 100, 100, 0, new UnityScript.Lang.Array("BunnyAlive_Advanced", "TeddyBear_Advanced"), "alive_cat_adv", 2, 3, 0 );
	}

	public override void OnDoReaction( ZGReaction reaction )
	{
		// A non-advanced reaction with a mood requirement below 50 uses the single ammo, adds 2
		// pounds and counts one animal killed. A requirement of exactly 50 or above leaves the cat
		// uneaten.
		if( reaction != m_AdvancedReaction &&
			!(reaction.m_fMoodRequirement >= 50) )
		{
			ConsumeAmmo();
			ZGPlayerInfo.GetInstance().m_fPoundsOfFoodFed += 2.0f;
			ZGPlayerInfo.GetInstance().m_iAnimalsKilled++;
		}
	}
	
	/// <summary>
	/// The right arm is required in every case, so a cut right arm blocks all four reactions.
	/// </summary>
	public override bool HasEnoughArmsForReaction( ZGReaction reaction )
	{
		// Neutral reaction:		left arm not needed

		return ZGPlayerInfo.GetInstance().m_RightArmDamageInfo.m_iHealth != 0 &&
			((reaction != m_AdvancedReaction && reaction.m_fMoodRequirement == 50) ||   // neutral
					ZGPlayerInfo.GetInstance().m_LeftArmDamageInfo.m_iHealth != 0);		// advanced, agressive and passive
	}

	public override void Main() {}
}
