/*
 * The brow is shown only while the head has health and carries no pie, and its base styling is
 * applied only when it is shown.
 */
using UnityEngine;

[System.Serializable]
public class ZGMovieClipBrow : ZGMovieClipZombieType
{
	public ZGMovieClipBrow()
	{
	}
	
	public override void ApplyZombiePart()
	{
		gameObject.active = ZGPlayerInfo.GetInstance().m_HeadDamageInfo.m_iHealth > 0 && !ZGPlayerInfo.GetInstance().m_HeadDamageInfo.m_bHasPie;

		if(gameObject.active)
		    base.ApplyZombiePart();
	}
	
	public override void Main()
	{
	}
	
}
