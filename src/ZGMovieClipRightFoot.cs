/*
 * Hides this part once the player's right-leg health reaches zero; otherwise the base class picks
 * its frame.
 */
using System;
using UnityEngine;

[Serializable]
public class ZGMovieClipRightFoot : ZGMovieClipZombieType
{
	public override void ApplyZombiePart()
	{
		// Once hidden, this object's own Update stops running, so it does not re-check health
		// itself.
		gameObject.active = ZGPlayerInfo.GetInstance().m_RightLegDamageInfo.m_iHealth > 0;
		if (gameObject.active)
			base.ApplyZombiePart();
	}

	public override void Main()
	{
	}
}
