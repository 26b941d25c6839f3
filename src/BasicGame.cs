/*
 * Keeps a static reference to the object set in Awake, which also keeps its game object across
 * scene loads and then calls the overridable Init hook.
 */
using System;
using UnityEngine;

[System.Serializable]
public class BasicGame : DTMonoBehaviour
{
    static BasicGame m_Instance;

    public BasicGame() { }

    public static BasicGame GetInstance()
    {
        return m_Instance;
    }

    public override void Awake()
    {
        // A later Awake replaces this reference, and GetInstance returns null before any Awake has
        // run.
        m_Instance = this;
        DontDestroyOnLoad(gameObject);
        this.Init();
    }

    public override void Start()
    {
    }

    public virtual void Init()
    {
    }

    public override void Update()
    {
    }

    public virtual bool IsSoundOn()
    {
        return true;
    }

    public override void Main() { }
}
