// Stand-in for the Unity engine's object model (UnityEngine.Object, GameObject, Component, Behaviour,
// MonoBehaviour, ScriptableObject, Transform): a plain hierarchy that keeps the state the game reads back.
// It draws nothing. Player.cs runs the messages, the frames and the scenes.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        internal bool m_Destroyed;
        private string m_Name = "";
        /// <summary>Objects made before the player was last reset are gone, as at the end of a run.</summary>
        private readonly int m_Run = Player.s_Run;

        public virtual string name { get { return m_Name; } set { m_Name = value; } }

        static bool IsNull(Object o) { return ReferenceEquals(o, null) || o.m_Destroyed || o.m_Run != Player.s_Run; }

        public static implicit operator bool(Object exists) { return !IsNull(exists); }

        public static bool operator ==(Object x, Object y) { return IsNull(x) ? IsNull(y) : ReferenceEquals(x, y); }

        public static bool operator !=(Object x, Object y) { return !(x == y); }

        public override bool Equals(object o) { return o is Object u ? this == u : o == null && IsNull(this); }

        public override int GetHashCode() { return base.GetHashCode(); }

        /// <summary>
        /// Gives the short type name, as in "Button (GameObject)", unlike Unity, which writes the
        /// full one, as in "Button (UnityEngine.GameObject)".
        /// </summary>
        public override string ToString() { return name + " (" + GetType().Name + ")"; }

        public static Object Instantiate(Object original) { return Player.Clone(original); }

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            Object copy = Player.Clone(original);
            Transform t = copy is GameObject go ? go.transform : ((Component)copy).transform;
            t.position = position;
            t.localRotation = rotation;
            return copy;
        }

        /// <summary>Takes effect at the end of the frame, as in Unity.</summary>
        public static void Destroy(Object obj)
        {
            if (obj) Player.s_ToDestroy.Add(obj);
        }

        public static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target as GameObject ?? ((Component)target).gameObject;
            go.transform.root.gameObject.m_Kept = true;
        }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> m_Components = new List<Component>();
        internal bool m_Active = true;
        internal bool m_Kept;
        /// <summary>A blank stand-in for missing scene content or art: it makes up what is asked of it.</summary>
        internal bool m_Placeholder;
        /// <summary>Loaded from a bundle or built as a prefab: not in the scene until instantiated.</summary>
        internal bool m_Asset;
        private readonly Transform m_Transform;

        public GameObject(string name)
        {
            this.name = name;
            Player.s_Objects.Add(this);
            m_Transform = (Transform)AddComponent(typeof(Transform));
        }

        public GameObject gameObject { get { return this; } }

        public Transform transform { get { return m_Transform; } }

        public Renderer renderer { get { return GetComponent(typeof(Renderer)) as Renderer; } }

        public AudioSource audio { get { return GetComponent(typeof(AudioSource)) as AudioSource; } }

        public bool active
        {
            get { return m_Active; }
            set
            {
                if (m_Active == value) return;
                m_Active = value;
                // Deactivating only clears the flag here, while Unity also sends OnDisable to the
                // object's scripts; only activation hands each component on, to Player.Enable.
                if (value)
                    foreach (Component c in m_Components.ToArray()) Player.Enable(c);
            }
        }

        public void SetActiveRecursively(bool state)
        {
            active = state;
            foreach (Transform child in transform.m_Children.ToArray()) child.gameObject.SetActiveRecursively(state);
        }

        public Component GetComponent(Type type)
        {
            foreach (Component c in m_Components)
                if (type.IsInstanceOfType(c) && !c.m_Destroyed) return c;
            // A placeholder object adds and returns any concrete component type it is asked for,
            // unlike Unity, where GetComponent gives null for a component the object lacks.
            if (m_Placeholder && !type.IsAbstract && !type.IsInterface && typeof(Component).IsAssignableFrom(type))
                return AddComponent(type);
            return null;
        }

        public T GetComponent<T>() where T : Component { return (T)GetComponent(typeof(T)); }

        public Component AddComponent(Type type)
        {
            Component c = (Component)Activator.CreateInstance(type);
            c.m_GameObject = this;
            m_Components.Add(c);
            Player.Added(c);
            return c;
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        /// <summary>The first active object in the scene with that name.</summary>
        public static GameObject Find(string name)
        {
            foreach (GameObject go in Player.s_Objects)
                if (go.name == name && go.m_Active && !go.m_Destroyed && !go.m_Asset) return go;
            return null;
        }
    }

    public class Component : Object
    {
        [NonSerialized] internal GameObject m_GameObject;
        [NonSerialized] internal bool m_Awoken;

        public GameObject gameObject { get { return m_GameObject; } }

        public Transform transform { get { return m_GameObject.transform; } }

        public Renderer renderer { get { return m_GameObject.renderer; } }

        public AudioSource audio { get { return m_GameObject.audio; } }

        public override string name { get { return m_GameObject.name; } set { m_GameObject.name = value; } }

        public Component GetComponent(Type type) { return m_GameObject.GetComponent(type); }

        public T GetComponent<T>() where T : Component { return m_GameObject.GetComponent<T>(); }

        /// <summary>Fixes up what a copy made by Instantiate must not share with its original.</summary>
        internal virtual void Cloned() { }
    }

    public class Behaviour : Component
    {
    }

    public class MonoBehaviour : Behaviour
    {
        [NonSerialized] internal bool m_Started;

        public Coroutine StartCoroutine(IEnumerator routine) { return Player.StartCoroutine(this, routine, null); }

        public Coroutine StartCoroutine_Auto(IEnumerator routine) { return StartCoroutine(routine); }

        /// <summary>Runs the IEnumerator method of that name; StopCoroutine stops it by the same name.</summary>
        public Coroutine StartCoroutine(string methodName)
        {
            return Player.StartCoroutine(this, (IEnumerator)Player.Call(this, methodName), methodName);
        }

        public void StopCoroutine(string methodName) { Player.StopCoroutines(this, methodName); }
    }

    public class ScriptableObject : Object
    {
        public static ScriptableObject CreateInstance(Type type) { return (ScriptableObject)Activator.CreateInstance(type); }
    }

    public class Transform : Component, IEnumerable
    {
        internal Transform m_Parent;
        internal readonly List<Transform> m_Children = new List<Transform>();
        internal Vector3 m_LocalPosition;
        private Vector3 m_LocalScale = new Vector3(1, 1, 1);
        private Quaternion m_LocalRotation = Quaternion.identity;

        public Transform parent
        {
            get { return m_Parent; }
            set
            {
                Vector3 world = position;
                if ((object)m_Parent != null) m_Parent.m_Children.Remove(this);
                m_Parent = value;
                if ((object)value != null)
                {
                    value.m_Children.Add(this);
                    if (value.gameObject.m_Asset) gameObject.m_Asset = true;
                }
                position = world;
            }
        }

        /// <summary>World position: the parents' positions added up (rotation and scale are not applied).</summary>
        public Vector3 position
        {
            get { return (object)m_Parent != null ? m_Parent.position + m_LocalPosition : m_LocalPosition; }
            set { m_LocalPosition = (object)m_Parent != null ? value - m_Parent.position : value; }
        }

        public Vector3 localPosition { get { return m_LocalPosition; } set { m_LocalPosition = value; } }

        public Vector3 localScale { get { return m_LocalScale; } set { m_LocalScale = value; } }

        public Quaternion localRotation { get { return m_LocalRotation; } set { m_LocalRotation = value; } }

        public Transform root { get { return (object)m_Parent != null ? m_Parent.root : this; } }

        public int childCount { get { return m_Children.Count; } }

        /// <summary>A child by name, or a "/" path of them, active or not. A placeholder makes up a missing one.</summary>
        public Transform Find(string name)
        {
            Transform t = this;
            foreach (string part in name.Split('/'))
            {
                Transform next = t.m_Children.Find(c => c.name == part);
                if (next == null && t.gameObject.m_Placeholder) next = Player.Blank(part, t);
                if (next == null) return null;
                t = next;
            }
            return t;
        }

        public IEnumerator GetEnumerator() { return m_Children.ToArray().GetEnumerator(); }
    }
}
