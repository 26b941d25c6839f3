/*
 * Holds the static flag that ZGAssetsDB sets once all common prefabs load.
 */
using UnityEngine;
using System;

[Serializable]
public class ZGAssetsDBInfo {
	public static bool m_bDoneLoading;
	
	public ZGAssetsDBInfo ()
	{
	}
	
	static ZGAssetsDBInfo()
	{
	}
	
	public virtual void Main()
	{
	}
}
