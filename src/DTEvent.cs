/*
 * Carries an event name set by Init and the sender recorded through SetSender, and both stay null
 * until they are set.
 */
using System;
using UnityEngine;

[System.Serializable]
public class DTEvent
{
    string m_szName;
    DTMonoBehaviour m_Sender;

    public DTEvent() { }

    public virtual void Init(string szName)
    {
        m_szName = szName;
    }

    public virtual string GetName()
    {
        return m_szName;
    }

    public virtual void SetSender(DTMonoBehaviour sender)
    {
        m_Sender = sender;
    }

    public virtual DTMonoBehaviour GetSender()
    {
        return m_Sender;
    }

    public virtual void Main() { }
}
