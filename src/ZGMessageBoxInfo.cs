/*
 * Holds a message box's title, message and points as untyped object fields.
 */
using UnityEngine;

[System.Serializable]
public class ZGMessageBoxInfo
{
	public object m_szTitle;
	public object m_szMessage;
	public object m_szPoints;
	public ZGMessageBoxInfo()
	{
	}
	
	public virtual void Main()
	{
	}
	
}
