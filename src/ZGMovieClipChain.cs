/*
 * The chain is fully opaque only outside zombie selection mode and only when it sits under the
 * zombie container; otherwise its alpha is 0.
 */
using UnityEngine;

[System.Serializable]
public class ZGMovieClipChain : ZGMovieClipZombiePart
{
	public ZGMovieClipChain()
	{
	}
	
	public override void ApplyZombiePart()
	{
		float fAlpha = ( ZGGame.GetInstance().m_iMode != ZGGame.Mode_SelectZombie && transform.root.gameObject == ZGGame.GetInstance().m_ZombieContainer.gameObject ) ? 1.0f : 0.0f;

		// Color is a struct, so the value is copied, changed and assigned back to the material.
		Color col = renderer.material.color;
		col.a = fAlpha;
		renderer.material.color = col;
	}
	
	public override void Main()
	{
	}
	
}
