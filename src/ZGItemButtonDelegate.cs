using UnityEngine;

// .............................................................
// Hands the pointer input of an item's list container on to its ZGItemButton
// .............................................................
public class ZGItemButtonDelegate {
	
	private ZGItemButton m_Owner;
	
	public ZGItemButtonDelegate ()
	{
	}
	
	public virtual void SetOwner (ZGItemButton owner)
	{
		m_Owner = owner;
	}
	
	// .............................................................
	// A press starts the hold timer, a release or tap ends it, and a move or drag cancels it.
	// .............................................................
	public virtual void OnInput (ref POINTER_INFO ptr)
	{
		switch (ptr.evt) {
		case POINTER_INFO.INPUT_EVENT.PRESS:
			m_Owner.OnButtonDown ();
			break;
		case POINTER_INFO.INPUT_EVENT.RELEASE:
		case POINTER_INFO.INPUT_EVENT.TAP:
			m_Owner.OnButtonUp ();
			break;
		case POINTER_INFO.INPUT_EVENT.MOVE:
		case POINTER_INFO.INPUT_EVENT.DRAG:
			m_Owner.OnButtonMove ();
			break;
		}
	}
}
