/// <summary>
/// Configures the handheld fan as a level-4 object item with two ammo, three mood reactions and an
/// advanced reaction gated on the microphone and radio advanced reactions. OnDoReaction decides
/// which reactions spend a fan and record the jaw-break kill type. HasEnoughArmsForReaction checks
/// the player's shared arm health in ZGPlayerInfo before a reaction is offered.
/// </summary>
[System.Serializable]
public class ZGItemHandheldFan : ZGItemObject
{
	public ZGItemHandheldFan() : base()
	{
		m_szName = "HandheldFan";
		m_szActualName = "Handheld\nFan";
		m_szDescription = "A couple small handheld fans.  I found it in a computer room in the east wing.  I suppose one of the computer techs who worked there was getting pretty hot with all these computers running.  Sadly the computers are all trashed now.";
		m_iLevel = 4;
		SetAmmo(2);
		// Every cost scales with the level set above. At level 4 this gives a refill cost of 100,
		// an unlock cost of 200 and research costs of 400 then 1000.
		m_iRefillCost = 25 * m_iLevel;
		m_iUnlockCost = 50 * m_iLevel;
		m_iResearchCost1 = 100 * m_iLevel;
		m_iResearchCost2 = 250 * m_iLevel;

		SetIcon( "HandheldFan" );

		AddReaction( "Agressive",	10.0f,	50,		50, "fan_angry",	-1, 2, 0 );
		AddReaction( "Passive",		90.0f,	50,		50, "fan_good",		 2, 1, 0 );
		AddReaction( "Neutral",		50,		 0,		50, "fan_middle",  	-3,-1, 0 );

		CreateAdvancedReaction( "Advanced", "The specimen must have used the microphone and the radio in an advanced manner to properly experiment with the fan.",
			 95, 85, 50, new UnityScript.Lang.Array( "Mic_Advanced", "Radio_Advanced" ), "fan_adv", 2, 3, 0 );
	}

	public override void OnDoReaction( ZGReaction reaction )
	{
		// Only a non-advanced reaction whose mood requirement is exactly 50 calls ConsumeAmmo once
		// and records the FanJawBreak kill type. Every other reaction leaves ammo and kill records
		// untouched.
		if( reaction != m_AdvancedReaction && reaction.m_fMoodRequirement == 50 )
		{
			ConsumeAmmo();

			ZGPlayerInfo.GetInstance().SeeKillType( "FanJawBreak" );
		}
	}
	
	public override bool HasEnoughArmsForReaction( ZGReaction reaction )
	{
		// The right arm is always required, and the left arm is required as well only for the
		// advanced reaction.
		return ZGPlayerInfo.GetInstance().m_RightArmDamageInfo.m_iHealth != 0 &&
			(reaction != m_AdvancedReaction || ZGPlayerInfo.GetInstance().m_LeftArmDamageInfo.m_iHealth != 0);
	}

	public override void Main() {}
}
