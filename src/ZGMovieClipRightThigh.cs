/*
 * Counts the thigh as blown when right-leg health is exactly zero or the leg was ripped off.
 */
using System;

[Serializable]
public class ZGMovieClipRightThigh : ZGMovieClipZombieType
{
	public override bool IsBlown()
	{
		// Negative health does not pass this equality test, so it then depends on the ripped-off
		// flag.
		bool result = ZGPlayerInfo.GetInstance().m_RightLegDamageInfo.m_iHealth == 0;

		if(!result)
			result = ZGPlayerInfo.GetInstance().m_RightLegDamageInfo.m_bRippedOff;

		return result;
	}

	public override void Main()
	{
	}
}
