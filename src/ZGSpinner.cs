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
		// Adds m_fSpeed per second to the raw z component of the quaternion, not to an angle in
		// degrees.
		float localRotationZ = transform.localRotation.z + m_fSpeed * Time.deltaTime;
		Quaternion locRot = transform.localRotation;
		locRot.z = localRotationZ;
		transform.localRotation = locRot;
	}

	public virtual void Main()
	{
	}
}
