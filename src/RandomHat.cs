using System;
using UnityEngine;
using UnityScript.Lang;
using Array = UnityScript.Lang.Array;

/// <summary>
/// Draws its values at random, as from a hat: none comes again until all have been drawn, and then the
/// hat is filled again.
/// </summary>
[Serializable]
public class RandomHat : ScriptableObject
{
	private Array m_Values = new Array();

	private Array m_Hat = new Array();

	public RandomHat() { }

	public virtual void AddValue(object value)
	{
		m_Values.Add(value);
		m_Hat.Add(value);
	}

	/// <summary>
	/// Null when the hat has no values.
	/// </summary>
	public virtual object GetRandomValue()
	{
		if (m_Values.length == 0)
			return null;
		if (m_Hat.length == 0)
			m_Hat.AddRange(m_Values);
		int i = UnityEngine.Random.Range(0, m_Hat.length);
		object value = m_Hat[i];
		m_Hat.RemoveAt(i);
		return value;
	}
}
