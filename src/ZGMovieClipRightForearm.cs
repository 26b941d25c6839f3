/*
 * Hides this part once the player's right-arm health reaches zero; otherwise the base class picks
 * its frame.
 */
using System;
using UnityEngine;

[Serializable]
public class ZGMovieClipRightForearm : ZGMovieClipZombieType
{
	public override void ApplyZombiePart()
	{
		gameObject.active = ZGPlayerInfo.GetInstance().m_RightArmDamageInfo.m_iHealth > 0;
		if (gameObject.active)
			base.ApplyZombiePart();
	}

	public override void Main()
	{
	}
}
