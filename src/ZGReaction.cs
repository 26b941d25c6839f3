/*
 * Plain data holder for one reaction: requirement thresholds with a list of further requirements,
 * an animation name, modifiers, a hint, a target and zoom values, with non-zero defaults set in
 * the constructor.
 */
using System;
using UnityScript.Lang;

[Serializable]
public class ZGReaction
{
	public string m_szName;

	public float m_fMoodRequirement;

	public float m_fHumanityRequirement;

	public float m_fHungerRequirement;

	public UnityScript.Lang.Array m_ReactionRequirements;

	public string m_szAnim;

	public float m_fMoodModifier;

	public float m_fHumanityModifier;

	public float m_fHungerModifier;

	public string m_szAdvancedHint;

	public int m_iTarget;

	public float m_fZoomPosX;

	public float m_fZoomPosY;

	public float m_fZoomMagnitude;

	public ZGReaction()
	{
		m_szName = string.Empty;
		m_ReactionRequirements = new UnityScript.Lang.Array();
		m_iTarget = ZGGame.Target_Item;
		m_fZoomPosY = 100f;
		m_fZoomMagnitude = 1.2f;
	}

	public virtual void Main()
	{
	}
}
