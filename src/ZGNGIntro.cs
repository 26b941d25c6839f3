/*
 * EndIntro ends the intro by loading the scene named Preloader.
 */
using System;
using UnityEngine;

[Serializable]
public class ZGNGIntro : MonoBehaviour
{
	public virtual void EndIntro()
	{
		Application.LoadLevel("Preloader");
	}

	public virtual void Main()
	{
	}
}
