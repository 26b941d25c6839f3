using System;
using System.Collections;
using UnityEngine;
using UnityScript.Lang;
using Array = UnityScript.Lang.Array;

/// <summary>
/// Base of the game's behaviours: the Unity messages they override, a listener list per event name
/// that DispatchEvent delivers to, and the scene helpers the game and the zombie parts share.
/// </summary>
[Serializable]
public class DTMonoBehaviour : MonoBehaviour
{
	private Hashtable m_Listeners = new Hashtable();

	public DTMonoBehaviour() { }

	public virtual void Awake() { }

	public virtual void OnEnable() { }

	public virtual void Start() { }

	public virtual void Update() { }

	public virtual void Main() { }

	public virtual void OnEvent(DTEvent e) { }

	public virtual void AddEventListener(string szEventName, DTMonoBehaviour listener)
	{
		if (!m_Listeners.ContainsKey(szEventName))
			m_Listeners[szEventName] = new Array();
		Array listeners = m_Listeners[szEventName] as Array;
		if (!listeners.Contains(listener))
			listeners.Add(listener);
	}

	public virtual void RemoveEventListener(string szEventName, DTMonoBehaviour listener)
	{
		if (m_Listeners.ContainsKey(szEventName))
			(m_Listeners[szEventName] as Array).Remove(listener);
	}

	/// <summary>
	/// Delivers the event to the listeners registered under its name, this object being its sender. A
	/// listener that removes itself meanwhile still gets this event.
	/// </summary>
	public virtual void DispatchEvent(DTEvent e)
	{
		if (!m_Listeners.ContainsKey(e.GetName()))
			return;
		e.SetSender(this);
		foreach (DTMonoBehaviour listener in (m_Listeners[e.GetName()] as Array).ToArray())
			listener.OnEvent(e);
	}

	/// <summary>
	/// Destroys the material copies that the renderers of t and its children hold.
	/// </summary>
	public virtual void TryDestroyMaterialRecursively(Transform t)
	{
		if (t.renderer)
			Destroy(t.renderer.material);
		foreach (Transform child in t)
			TryDestroyMaterialRecursively(child);
	}

	public virtual SpriteText GetSpriteText(GameObject go)
	{
		return go.GetComponent(typeof(SpriteText)) as SpriteText;
	}

	/// <summary>
	/// The helpers that take a child name find it whether it is active or not.
	/// </summary>
	public virtual SpriteText GetSpriteText(GameObject go, string szChildName)
	{
		return GetSpriteText(go.transform.Find(szChildName).gameObject);
	}

	public virtual UIActionBtn GetActionButton(GameObject go, string szChildName)
	{
		return go.transform.Find(szChildName).GetComponent(typeof(UIActionBtn)) as UIActionBtn;
	}

	public virtual UIStateToggleBtn GetStateToggleButton(GameObject go, string szChildName)
	{
		return go.transform.Find(szChildName).GetComponent(typeof(UIStateToggleBtn)) as UIStateToggleBtn;
	}

	public virtual void SetText(SpriteText text, string szText)
	{
		text.Text = szText;
	}

	/// <summary>
	/// Does nothing for an empty reference, such as a decal the part does not have.
	/// </summary>
	public virtual void SetActiveRecursively(GameObject go, bool bActive)
	{
		if (go)
			go.SetActiveRecursively(bActive);
	}
}
