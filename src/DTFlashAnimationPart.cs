/*
 * Caches its transform and renderer in Awake, then records its own game object and every
 * descendant's game object, walking the tree depth first.
 */
using System;
using UnityEngine;
using UnityScript.Lang;
using Array = UnityScript.Lang.Array;

[System.Serializable]
public class DTFlashAnimationPart : MonoBehaviour
{
    [System.NonSerializedAttribute]
    public Transform m_Transform;
    [System.NonSerializedAttribute]
    public Renderer m_Renderer;
    [System.NonSerializedAttribute]
    public float m_fAlpha = 1;
    private Array m_Hierarchy = new Array();

    public DTFlashAnimationPart() { }

    public virtual void Awake()
    {
        m_Transform = transform;
        m_Renderer = renderer;
        StoreHierarchy(m_Hierarchy, m_Transform);
    }

    public virtual void StoreHierarchy(Array hierarchy, Transform transform)
    {
        // Each call adds the current object before recursing into its children, so a parent always
        // comes before its children in the list.
        m_Hierarchy.Add(transform.gameObject);
        Transform other;
        foreach (Transform child in transform)
        {
            other = child;
            StoreHierarchy(hierarchy, other);
        }
    }

    public virtual void Main() { }
}
