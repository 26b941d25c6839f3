/*
 * Extends the named event with an event type string, and Init sets both the base name and the
 * type.
 */
using System;
using UnityEngine;

[System.Serializable]
public class DTFlashAnimationEvent : DTEvent
{
    private string m_szEventType;

    public DTFlashAnimationEvent() { }

    public virtual void Init(string szName, string szEventType)
    {
        base.Init(szName);
        m_szEventType = szEventType;
    }

    public virtual string GetEventType()
    {
        return m_szEventType;
    }

    public override void Main() { }
}
