/*
 * Component holding only an alpha value, which Unity does not serialize.
 */
using System;
using UnityEngine;

[Serializable]
public class ZGUpdateMessage : MonoBehaviour
{
	[NonSerialized]
	public float m_fAlpha;

	public ZGUpdateMessage()
	{
	}

	public virtual void Main()
	{
	}
}
