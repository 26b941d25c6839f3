/*
 * Picks state 0 or 1 for the sprite, using 1 only when it has a "States" animation and IsBlown
 * returns true.
 */
using System;

[Serializable]
public class ZGMovieClipZombieType : ZGMovieClipZombiePart
{
	private int m_iType;

	private int m_iFrameCount;

	private int m_iDesired;

	public override void Awake()
	{
		base.Awake();
		// Without a "States" animation, the count stays 1 and the part never switches to state 1.
		m_iFrameCount = m_Sprite.GetAnim("States") != null ? 2 : 1;
	}

	public override void ApplyZombiePart()
	{
		m_iDesired = 0;
		if (m_iFrameCount == 2 && IsBlown())
			m_iDesired = 1;

		// m_iType starts at 0, so state 0 is never played explicitly; only changes call PlayAnim.
		if(m_iDesired != m_iType)
		{
			m_iType = m_iDesired;
			m_Sprite.PlayAnim(0, m_iDesired);
			// Pausing holds the chosen state instead of letting the animation advance.
			m_Sprite.PauseAnim();
		}
	}

	public virtual bool IsBlown()
	{
		return false;
	}

	public override void Main()
	{
	}
}
