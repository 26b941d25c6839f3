/*
 * Marks food items by setting m_szType to "Food"; everything else comes from ZGItem.
 */
using UnityEngine;
using System;

[System.Serializable]
public class ZGItemFood : ZGItem
{
	public ZGItemFood()
	{
		m_szType = "Food";
	}
}
