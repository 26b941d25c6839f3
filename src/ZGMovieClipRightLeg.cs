/*
 * Hides this part once the player's right-leg health reaches zero; the foot uses the same test.
 */
using System;
using UnityEngine;

[Serializable]
public class ZGMovieClipRightLeg : ZGMovieClipZombieType
{
	public override void ApplyZombiePart()
	{
		gameObject.active = ZGPlayerInfo.GetInstance().m_RightLegDamageInfo.m_iHealth > 0;
		if (gameObject.active)
			base.ApplyZombiePart();
	}

	public override void Main()
	{
	}
}
