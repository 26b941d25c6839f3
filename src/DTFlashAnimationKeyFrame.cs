/*
 * Holds one parsed key frame: its time, target object name, position, rotation, scale, alpha and
 * optional event names. The name starts empty rather than null.
 */
using System;
using UnityEngine;
using UnityScript.Lang;
using Array = UnityScript.Lang.Array;

[System.Serializable]
public class DTFlashAnimationKeyFrame : ScriptableObject
{
    public float m_fTime;
    public string m_szObjectName;
    public float m_fPosX;
    public float m_fPosY;
    public float m_fRot;
    public float m_fScaleX;
    public float m_fScaleY;
    public float m_fAlpha;
    public Array m_Events;

    public DTFlashAnimationKeyFrame()
    {
        m_szObjectName = "";
    }

    public virtual void Main() { }
}
