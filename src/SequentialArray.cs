using System;
using UnityEngine;
using UnityScript.Lang;
using Array = UnityScript.Lang.Array;

/// <summary>
/// Gives its values in the order they were added, starting over after the last.
/// </summary>
[Serializable]
public class SequentialArray : ScriptableObject
{
	private Array m_Values = new Array();

	private int m_iIndex;

	public SequentialArray() { }

	public virtual void AddValue(object value)
	{
		m_Values.Add(value);
	}

	/// <summary>
	/// Null when the array has no values.
	/// </summary>
	public virtual object GetValue()
	{
		if (m_Values.length == 0)
			return null;
		object value = m_Values[m_iIndex];
		m_iIndex = (m_iIndex + 1) % m_Values.length;
		return value;
	}
}
