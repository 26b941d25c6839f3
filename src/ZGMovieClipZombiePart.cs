/*
 * Base for body-part sprites: gets the PackedSprite in Awake and the game singleton in OnEnable,
 * then reapplies the part's look on Start, on enable and every frame while the game has a zombie.
 */
using System;
using UnityEngine;

[Serializable]
public class ZGMovieClipZombiePart : DTMonoBehaviour
{
	protected PackedSprite m_Sprite;

	protected ZGGame m_Game;

	public virtual void Awake()
	{
		m_Sprite = GetComponent(typeof(PackedSprite)) as PackedSprite;
	}

	public virtual void Start()
	{
		// Unity calls OnEnable before Start, so m_Game is already set here.
		if (m_Game && m_Game.m_Zombie)
			ApplyZombiePart();
	}

	public virtual void OnEnable()
	{
		m_Game = ZGGame.GetInstance();
		if (m_Game && m_Game.m_Zombie)
			ApplyZombiePart();
	}

	public virtual void Update()
	{
		if (m_Game && m_Game.m_Zombie)
			ApplyZombiePart();
	}

	public virtual void ApplyZombiePart()
	{
	}

	public virtual void Main()
	{
	}
}
