/*
 * Base for weapons: it sets the type to Weapon and m_iMinMood to -1, and provides an empty
 * DoWeaponImpact to override.
 */
using UnityEngine;

[System.Serializable]
public class ZGItemWeapon : ZGItem
{
	public int m_iMinMood;
	public ZGItemWeapon()
	{
		m_iMinMood = -1;
		m_szType = "Weapon";
	}

	public virtual void DoWeaponImpact(int iTarget)
	{
	}

	public override void Main()
	{
	}
	
}
