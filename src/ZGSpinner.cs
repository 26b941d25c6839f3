using System;
using UnityEngine;

[Serializable]
public class ZGSpinner : MonoBehaviour
{
	public float m_fSpeed;

	public ZGSpinner()
	{
		m_fSpeed = 1f;
	}

	public virtual void Update()
	{
		// Turns m_fSpeed degrees per second about z.
		transform.localRotation = Quaternion.Euler(0f, 0f, m_fSpeed * Time.deltaTime) * transform.localRotation;
	}

	public virtual void Main()
	{
	}
}
