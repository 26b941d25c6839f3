/*
 * Turns presses on a list item into either a tap or a hold. OnButtonDown records the time, and
 * whichever comes first wins. OnButtonUp within HoldDelay selects the item, while Update reports a
 * hold once HoldDelay has passed. OnButtonMove cancels both.
 */
using UnityEngine;

// .............................................................
// Component that represents an item button with a hold delay
// .............................................................
[System.Serializable]
public class ZGItemButton : MonoBehaviour {
	
	/// <summary>
	/// Shared by every button: the number of seconds that separates a tap from a hold.
	/// </summary>
	public static float HoldDelay = 0.5f;
	
	private UIListItemContainer m_ItemContainer;
	private ZGItemButtonDelegate m_Delegate;
	
	private float m_fTime;
	private bool m_bIsDown;
	
	// .............................................................
	// Awake function
	// .............................................................
	public virtual void Awake ()
	{
		// Requires a UIListItemContainer on the same GameObject; without one, the AddInputDelegate
		// call below has no target.
		m_ItemContainer = gameObject.GetComponent( typeof( UIListItemContainer ) ) as UIListItemContainer;
		
		// register on mouse input
		m_Delegate = new ZGItemButtonDelegate();
		m_Delegate.SetOwner (this);
		m_ItemContainer.AddInputDelegate (m_Delegate.OnInput);
	}
	
	// .............................................................
	// .............................................................
	public virtual void OnButtonDown ()
	{
		m_fTime = Time.time;
		m_bIsDown = true;
	}
	
	// .............................................................
	// .............................................................	
	public virtual void OnButtonUp ()
	{
		if ( m_bIsDown ) {
			m_bIsDown = false;
			
			// For example, down at 10.0 and up at 10.3 gives 0.3, which is under 0.5, so the item
			// is selected.
			if ( (Time.time - m_fTime) < HoldDelay ) {
				// The as cast passes null on if the container's Data is not a ZGItem.
				ZGItem item = m_ItemContainer.Data as ZGItem;
				ZGGame.GetInstance().OnItemSelected (item);
			}
		}
	}
	
	// .............................................................
	// .............................................................
	public virtual void OnButtonMove ()
	{
		m_bIsDown = false;
	}
	
	// .............................................................
	// .............................................................	
	public virtual void Update ()
	{
		// Clearing the flag after the hold fires means it fires only once, and the later
		// OnButtonUp selects nothing.
		if ( m_bIsDown && (Time.time - m_fTime)>= HoldDelay ) {
			ZGItem item = m_ItemContainer.Data as ZGItem;
			ZGGame.GetInstance().OnItemHeld (item);
			
			m_bIsDown = false;
		}
	}
	
	// .............................................................
	// .............................................................	
	public virtual void Main () {}
}
