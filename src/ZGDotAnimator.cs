/*
 * Redraws a SpriteText each frame as a row of dots that grows by eight per second, cycling from
 * zero to twelve dots.
 */
using UnityEngine;
using System;

[Serializable]
public class ZGDotAnimator : MonoBehaviour {
	
	public SpriteText m_SpriteText;

	private float m_fDots;

	public ZGDotAnimator ()
	{
	}
	
	public virtual void Update()
	{
		m_fDots += Time.deltaTime*8.0F;
		int iDots = Mathf.FloorToInt(m_fDots) % (6+6+1);
		m_SpriteText.Text = string.Empty;
		for (int i = 0; i < iDots; i++)
		{
			m_SpriteText.Text += ". ";
		}
	}
	
	new public virtual void Main()
	{
	}
}
