/*
 * Counts the torso as blown from the head's state: head health exactly zero or head ripped off.
 */
using System;

[Serializable]
public class ZGMovieClipTorso : ZGMovieClipZombieType
{
	public override bool IsBlown()
	{
	bool result = ZGPlayerInfo.GetInstance().m_HeadDamageInfo.m_iHealth == 0;

	if(!result)
		result = ZGPlayerInfo.GetInstance().m_HeadDamageInfo.m_bRippedOff;

	return result;
	}

	public override void Main()
	{
	}
}
