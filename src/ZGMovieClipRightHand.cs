/*
 * Hides the right hand once the player's right-arm health reaches zero, the same test the forearm
 * uses.
 */
using System;
using UnityEngine;

[Serializable]
public class ZGMovieClipRightHand : ZGMovieClipZombieType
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
