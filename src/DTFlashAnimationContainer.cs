/*
 * Stores raw track-data arrays by animation name in a Hashtable for later lookup. GetAnimation
 * returns the stored array, or logs a warning and returns null when the name is missing.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityScript.Lang;
using Array = UnityScript.Lang.Array;

[System.Serializable]
public class DTFlashAnimationContainer : DTMonoBehaviour
{
    private Hashtable m_Anims = new Hashtable();

    public DTFlashAnimationContainer() { }

    public override void Awake()
    {
    }

    public virtual void AddAnimation(string szAnimName, Array trackDatas)
    {
        // Hashtable.Add throws when the name is already stored, so each name can be added only
        // once.
        m_Anims.Add(szAnimName, trackDatas);
    }

    public virtual Array GetAnimation(string szAnimName)
    {
        Array animData = null;
        if (m_Anims.ContainsKey(szAnimName))
        {
            animData = (m_Anims[szAnimName] as Array);
        }
        else
        {
            Debug.LogWarning((this + ": The default animation " + szAnimName) + " was not found.");
            animData = null;
        }
        return animData;
    }

    public override void Main() { }
}
