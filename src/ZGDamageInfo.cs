/*
 * Tracks one target's health, hit counts and flags, resets them, and converts them to and from a
 * flat save array whose order GetSaveObject and LoadSaveObject must share.
 */
using UnityEngine;
using System;
using Array = UnityScript.Lang.Array;

[Serializable]
public class ZGDamageInfo {
	
	// DAMAGE INFO //
	public int m_iHealth;
	public bool m_bRippedOff;
	public int m_iBullets;
	public int m_iMGBursts;
	public int m_iRifleShots;
	public int m_iShotgunShots;
	public int m_iArrows;
	public int m_iNails;
	public int m_iSlashes;
	public bool m_bHasEgg;
	public bool m_bHasPie;
	public bool m_bDrilled;
	
	
	
	
	/// <summary>
	/// Only health needs setting here; the counters and flags start at zero and false by default,
	/// the same values Reset restores.
	/// </summary>
	public ZGDamageInfo ()
	{
		m_iHealth = 100;
	}
	
	public virtual void Reset()
	{
		// DAMAGE INFO //
		m_iHealth = 100;
		m_iBullets = 0;
		m_iMGBursts = 0;
		m_iRifleShots = 0;
		m_iShotgunShots = 0;
		m_iArrows = 0;
		m_iNails = 0;
		m_iSlashes = 0;
		m_bHasEgg = false;
		m_bHasPie = false;
		m_bRippedOff = false;
		m_bDrilled = false;
	}
	
	/// <summary>
	/// Writes twelve entries as ints, with booleans stored as 1 or 0, in field order starting with
	/// health.
	/// </summary>
	public virtual Array GetSaveObject()
	{
		Array pArray = new Array();
		
		pArray.Add(m_iHealth);
		pArray.Add(((m_bRippedOff) ? (1) : (0)));
		pArray.Add(m_iBullets);
		pArray.Add(m_iMGBursts);
		pArray.Add(m_iRifleShots);
		pArray.Add(m_iShotgunShots);
		pArray.Add(m_iArrows);
		pArray.Add(m_iNails);
		pArray.Add(m_iSlashes);
		pArray.Add(((m_bHasEgg) ? (1) : (0)));
		pArray.Add(((m_bHasPie) ? (1) : (0)));
		pArray.Add(((m_bDrilled) ? (1) : (0)));
		
		return pArray;
	}
	
	/// <summary>
	/// Expects at least twelve boxed ints in the order GetSaveObject writes them; any flag value
	/// other than 1 reads as false.
	/// </summary>
	public virtual void LoadSaveObject( Array saveObject )
	{
		int iIndex = 0;
		
		m_iHealth 			= (int)saveObject[iIndex++];
		m_bRippedOff 		= ((int)saveObject[iIndex++] == 1);
		m_iBullets 			= (int)saveObject[iIndex++];
		m_iMGBursts 		= (int)saveObject[iIndex++];
		m_iRifleShots 		= (int)saveObject[iIndex++];
		m_iShotgunShots 	= (int)saveObject[iIndex++];
		m_iArrows 			= (int)saveObject[iIndex++];
		m_iNails 			= (int)saveObject[iIndex++];
		m_iSlashes 			= (int)saveObject[iIndex++];
		m_bHasEgg 			= ((int)saveObject[iIndex++] == 1);
		m_bHasPie 			= ((int)saveObject[iIndex++] == 1);
		m_bDrilled 			= ((int)saveObject[iIndex++] == 1);
	}
	
	
	
	
	
	// return true if it died //
	public virtual bool Damage( int iDamage )
	{
		// Only the hit that brings positive health to 0 returns true: health 30 taking 50 clamps
		// to 0 and returns true, and later hits on 0 health return false.
		if (m_iHealth > 0)
		{
			m_iHealth = Mathf.Max(m_iHealth - iDamage,0);
			if (m_iHealth == 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		else
		{
			return false;
		}
	}
	
	public virtual void Main()
	{
	}
}
