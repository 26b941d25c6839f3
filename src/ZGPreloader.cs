/*
 * Loads the AssetsDB scene additively at start and animates a row of dots on a label meanwhile.
 * Once that load and ZGAssetsDBInfo both report done, it starts loading the Game scene a single
 * time.
 */
using System;
using UnityEngine;

[Serializable]
public class ZGPreloader : MonoBehaviour
{
	public SpriteText m_Label;

	private float m_fDots;

	private AsyncOperation m_LoadAssetsDBOperation;

	private float m_fAlpha;

	private bool m_bLoading;

    public ZGPreloader()
	{
		m_bLoading = true;
	}

	public virtual void Start()
	{
		m_LoadAssetsDBOperation = Application.LoadLevelAdditiveAsync("AssetsDB");
	}

	public virtual void Update()
	{
		m_fDots += Time.deltaTime * 8f;
		// Eight steps a second, wrapping at 13: at 1.5 s this shows twelve dots, and at 1.625 s
		// none.
		int count = Mathf.FloorToInt(m_fDots) % 13;
		m_Label.Text = string.Empty;
		for (int i = 0; i < count; i++)
		{
			m_Label.Text = m_Label.Text + ". ";
		}
		if (m_bLoading && IsAssetsDBLoaded() && ZGAssetsDBInfo.m_bDoneLoading)
		{
			Application.LoadLevelAsync("Game");
			m_bLoading = false;
		}
	}

	public virtual bool IsAssetsDBLoaded()
	{
		bool isDone = m_LoadAssetsDBOperation != null;
		if (isDone)
		{
			isDone = m_LoadAssetsDBOperation.isDone;
		}
		return isDone;
	}

	public virtual void Main()
	{
	}
}
