/*
 * Defines the boxing gloves weapon. Its reactions target the torso, and the impact handler may
 * break the jaw when one lands. Starting a reaction forces the game's aggressive idle and spends
 * no ammo. The arm check applies only to reactions below 50.
 */
using UnityEngine;

// .............................................................
// Item that represents boxing gloves
// .............................................................
[System.Serializable]
public class ZGItemBoxingGloves : ZGItemWeapon {
	
	// .............................................................
	// Initialize the item
	// .............................................................
	public ZGItemBoxingGloves()
	{
		m_szName = "BoxingGloves";
		m_szActualName = "Boxing\nGloves";
		m_szDescription = "A pair of boxing gloves I found in a private locker.  I had to break the hinges to get to them.";
		m_iLevel = 4;
		
		// Level 4 gives unlock 200 and research 400 and 1000.
		m_iUnlockCost = 50 * m_iLevel;
		m_iResearchCost1 = 100 * m_iLevel;
		m_iResearchCost2 = 250 * m_iLevel;
		SetIcon ("BoxingGloves");
		
		AddReaction ("Agressive", 5.0f, 0.0f, 50.0f, "boxinggloves_angry", -1.0f, 0.0f, 3.0f, ZGGame.Target_Torso, 0.0f, 250.0f, 1.2f);
		AddReaction ("Passive", 95.0f, 0.0f, 50.0f, "boxinggloves_good", -2.0f, 0.0f, 2.0f, ZGGame.Target_Torso, 0.0f, 320.0f, 1.71f);
		AddReaction ("Neutral", 50.0f, 0.0f, 50.0f, "boxinggloves_middle", -2.0f, 0.0f, 2.0f, ZGGame.Target_Torso, 0.0f, 320.0f, 1.71f);
	}
	
	// .............................................................
	// .............................................................
	public override void OnDoReaction (ZGReaction reaction)
	{
		ZGGame.GetInstance().m_bForceAgressiveIdle = true;
	}
	
	// .............................................................
	// .............................................................
	public override void DoWeaponImpact (int iTarget)
	{
		if ( iTarget == ZGGame.Target_Torso ) {
			// Each torso impact damages the jaw by 5. The jaw-break flag, the sound and the kill
			// record run only when Damage reports true.
			if ( ZGPlayerInfo.GetInstance ().m_JawDamageInfo.Damage(5) ) {
				m_Game.m_bBreakingJaw = true;
				
				// The value from the limb-rip sound collection is cast with as, so anything that
				// is not an AudioClip becomes null.
				m_Game.PlayItemSound(m_Game.m_LimbRipSounds.GetValue() as AudioClip);
				ZGPlayerInfo.GetInstance ().SeeKillType("BoxingGlovesJawBreak" );
			}
		}
	}
	
	// .............................................................
	// .............................................................
	public override bool HasEnoughArmsForReaction( ZGReaction reaction ) 
	{
		// Reactions at 50 or above pass with no arm check. Below 50 the left arm must have health,
		// and the right arm is never checked.
		if ( reaction.m_fMoodRequirement >= 50 || ZGPlayerInfo.GetInstance ().m_LeftArmDamageInfo.m_iHealth != 0 )
			return  true;
		
		return false;
	}
	
	// .............................................................
	// .............................................................
	override public void Main () {}
}
