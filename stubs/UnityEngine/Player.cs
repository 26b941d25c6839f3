// Stand-in for the Unity player loop: it calls the scripts' messages (Awake, OnEnable, Start, Update) by
// name on each object's own class, as Unity does, runs coroutines, steps the frames at a fixed 1/30 s,
// loads the scenes that a host registers, copies objects for Instantiate, and makes the blank placeholders
// that stand in for the missing scenes and art. Not a Unity API: the host and the tests drive it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class Player
    {
        internal static readonly List<GameObject> s_Objects = new List<GameObject>();
        internal static readonly List<Object> s_ToDestroy = new List<Object>();
        internal static int s_Run;
        static List<Component> s_Batch;
        static readonly List<Routine> s_Routines = new List<Routine>();
        static readonly List<KeyValuePair<string, AsyncOperation>> s_Loads = new List<KeyValuePair<string, AsyncOperation>>();
        static readonly Dictionary<string, MethodInfo> s_Methods = new Dictionary<string, MethodInfo>();

        /// <summary>The scenes by the names the game loads; each builds its objects.</summary>
        public static readonly Dictionary<string, Action> Scenes = new Dictionary<string, Action>();
        /// <summary>Gives the placeholder prefab for a bundle whose art is missing (by file name), or null.</summary>
        public static Func<string, GameObject> BundleArt = name => null;
        /// <summary>Runs after the scripts' Update and the coroutines each frame (iTween hooks in here).</summary>
        public static event Action LateUpdate;
        /// <summary>What the scripts threw: Unity logs it and goes on, and so does this loop.</summary>
        public static readonly List<Exception> Errors = new List<Exception>();

        class Routine
        {
            public MonoBehaviour owner;
            public string name;
            public IEnumerator body;
            public float until;
            public int frame;
        }

        /// <summary>Forgets every object, scene, routine and error: a fresh player.</summary>
        public static void Reset()
        {
            s_Run++;
            s_Objects.Clear(); s_ToDestroy.Clear(); s_Routines.Clear(); s_Loads.Clear();
            Scenes.Clear(); Errors.Clear(); s_Batch = null;
            BundleArt = name => null;
            Time.Reset();
        }

        /// <summary>One frame: Start where due, Update, coroutines, LateUpdate, then destroys and level loads.</summary>
        public static void Step()
        {
            Time.Advance();
            List<MonoBehaviour> live = new List<MonoBehaviour>();
            foreach (GameObject go in s_Objects.ToArray())
                if (go.m_Active && !go.m_Destroyed && !go.m_Asset)
                    foreach (Component c in go.m_Components)
                        if (c is MonoBehaviour mb && mb.m_Awoken) live.Add(mb);
            foreach (MonoBehaviour mb in live)
                if (!mb.m_Started && Runs(mb)) { mb.m_Started = true; Send(mb, "Start"); }
            foreach (MonoBehaviour mb in live)
                if (mb.m_Started && Runs(mb)) Send(mb, "Update");
            foreach (Routine r in s_Routines.ToArray())
                if (s_Routines.Contains(r) && r.frame < Time.frameCount && Time.time >= r.until) Resume(r);
            try { LateUpdate?.Invoke(); } catch (Exception e) { Report(e); }
            EndFrame();
        }

        /// <summary>The components of that type in the scene, in the order their objects were made.</summary>
        public static List<T> FindAll<T>() where T : Component
        {
            List<T> all = new List<T>();
            foreach (GameObject go in s_Objects)
                if (!go.m_Destroyed && !go.m_Asset)
                    foreach (Component c in go.m_Components)
                        if (c is T t && !c.m_Destroyed) all.Add(t);
            return all;
        }

        /// <summary>Lets that much game time pass, a frame at a time.</summary>
        public static void Run(float seconds)
        {
            int frames = (int)Math.Round(seconds * 30);
            for (int i = 0; i < frames; i++) Step();
        }

        static bool Runs(Component c) { return !c.m_Destroyed && c.gameObject.m_Active && !c.gameObject.m_Destroyed; }

        static void EndFrame()
        {
            while (s_ToDestroy.Count > 0)
            {
                Object o = s_ToDestroy[0];
                s_ToDestroy.RemoveAt(0);
                DestroyNow(o);
            }
            while (s_Loads.Count > 0)
            {
                var load = s_Loads[0];
                s_Loads.RemoveAt(0);
                LoadNow(load.Key, load.Value);
            }
        }

        internal static void DestroyNow(Object o)
        {
            if (o.m_Destroyed) return;
            o.m_Destroyed = true;
            if (o is GameObject go)
            {
                foreach (Transform child in go.transform.m_Children.ToArray()) DestroyNow(child.gameObject);
                foreach (Component c in go.m_Components) DestroyNow(c);
                if ((object)go.transform.m_Parent != null) go.transform.m_Parent.m_Children.Remove(go.transform);
                s_Objects.Remove(go);
            }
            else if (o is Component c)
            {
                s_Routines.RemoveAll(r => r.owner == (object)c);
            }
        }

        internal static void Load(string name, AsyncOperation op)
        {
            if (!Scenes.ContainsKey(name)) throw new ArgumentException("no scene named " + name);
            s_Loads.Add(new KeyValuePair<string, AsyncOperation>(name, op));
        }

        static void LoadNow(string name, AsyncOperation op)
        {
            if (op == null || !op.m_Additive)
                foreach (GameObject go in s_Objects.ToArray())
                    if ((object)go.transform.m_Parent == null && !go.m_Kept && !go.m_Asset) DestroyNow(go);
            Build(Scenes[name], true);
            if (op != null) op.isDone = true;
        }

        /// <summary>
        /// Runs a builder as a scene load: the objects it makes wait for their Awake until it is done, and
        /// when fill is set the serialized fields it left empty get blank placeholders first.
        /// </summary>
        public static void Build(Action builder, bool fill)
        {
            List<Component> outer = s_Batch;
            List<Component> batch = s_Batch = new List<Component>();
            try
            {
                builder();
                if (fill)
                    for (int i = 0; i < batch.Count; i++) Fill(batch[i]);
            }
            finally { s_Batch = outer; }
            if (outer != null) outer.AddRange(batch);
            else foreach (Component c in batch) Enable(c);
        }

        internal static void Added(Component c)
        {
            if (s_Batch != null) { s_Batch.Add(c); return; }
            if (c.gameObject.m_Placeholder) Fill(c);
            Enable(c);
        }

        /// <summary>Awake the first time a component's object is active, then OnEnable.</summary>
        internal static void Enable(Component c)
        {
            GameObject go = c.gameObject;
            if (s_Batch != null || !go.m_Active || go.m_Asset || c.m_Destroyed || !(c is MonoBehaviour)) return;
            if (!c.m_Awoken)
            {
                c.m_Awoken = true;
                Send(c, "Awake");
            }
            if (go.m_Active && !c.m_Destroyed) Send(c, "OnEnable");
        }

        // ----- placeholders ---------------------------------------------------------------------------

        /// <summary>Makes a blank placeholder object at the origin of parent (or a root when parent is null).</summary>
        public static Transform Blank(string name, Transform parent)
        {
            GameObject go = new GameObject(name);
            go.m_Placeholder = true;
            if (parent != null)
            {
                go.transform.parent = parent;
                go.transform.localPosition = Vector3.zero;
            }
            return go.transform;
        }

        /// <summary>Marks an object and its children as a prefab or bundle asset: not in the scene until copied.</summary>
        public static GameObject Asset(GameObject go)
        {
            go.m_Asset = true;
            foreach (Transform child in go.transform.m_Children) Asset(child.gameObject);
            return go;
        }

        /// <summary>
        /// Gives each empty serialized Unity-object field of the game's component a blank placeholder, and
        /// each empty string field "", as Unity's deserialization does.
        /// </summary>
        static void Fill(Component c)
        {
            if (c is AudioSource source && source.clip == null) source.clip = new AudioClip(c.name);
            for (Type t = c.GetType(); t != null && t.Assembly != typeof(Player).Assembly; t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
                {
                    if (f.IsNotSerialized) continue;
                    string name = f.Name.StartsWith("m_") ? f.Name.Substring(2) : f.Name;
                    Type type = f.FieldType;
                    if (type == typeof(string) && f.GetValue(c) == null) f.SetValue(c, "");
                    else if (type.IsArray && typeof(Object).IsAssignableFrom(type.GetElementType()))
                    {
                        System.Array a = (System.Array)f.GetValue(c) ?? System.Array.CreateInstance(type.GetElementType(), 1);
                        for (int i = 0; i < a.Length; i++)
                            if (!(Object)a.GetValue(i)) a.SetValue(BlankOf(type.GetElementType(), name + i, c.transform), i);
                        f.SetValue(c, a);
                    }
                    else if (typeof(Object).IsAssignableFrom(type) && !(Object)f.GetValue(c))
                        f.SetValue(c, BlankOf(type, name, c.transform));
                }
        }

        static Object BlankOf(Type type, string name, Transform owner)
        {
            if (type == typeof(AudioClip)) return new AudioClip(name);
            if (type.IsAbstract || !(type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type))) return null;
            Transform t = Blank(name, owner);
            if (type == typeof(GameObject)) return t.gameObject;
            return t.GetComponent(type);
        }

        // ----- Instantiate ----------------------------------------------------------------------------

        internal static Object Clone(Object original)
        {
            GameObject source = original as GameObject ?? ((Component)original).gameObject;
            Dictionary<Object, Object> map = new Dictionary<Object, Object>();
            GameObject copy = null;
            Build(() =>
            {
                copy = CopyTree(source, map);
                copy.transform.position = source.transform.position;
                foreach (var pair in map)
                    if (pair.Key is Component c && !(c is Transform)) CopyFields(c, (Component)pair.Value, map);
            }, false);
            return map[original];
        }

        static GameObject CopyTree(GameObject source, Dictionary<Object, Object> map)
        {
            GameObject copy = new GameObject(source.name);
            copy.m_Active = source.m_Active;
            copy.m_Placeholder = source.m_Placeholder;
            map[source] = copy;
            map[source.transform] = copy.transform;
            copy.transform.localPosition = source.transform.localPosition;
            copy.transform.localScale = source.transform.localScale;
            copy.transform.localRotation = source.transform.localRotation;
            foreach (Component c in source.m_Components)
                if (!(c is Transform) && !c.m_Destroyed)
                {
                    Component cc = (Component)Activator.CreateInstance(c.GetType());
                    cc.m_GameObject = copy;
                    copy.m_Components.Add(cc);
                    Added(cc);
                    map[c] = cc;
                }
            foreach (Transform child in source.transform.m_Children)
                if (!child.m_Destroyed) CopyTree(child.gameObject, map).transform.parent = copy.transform;
            return copy;
        }

        /// <summary>Copies what Unity serializes: the public fields of the game's classes, and the stand-ins' own.</summary>
        static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
        {
            for (Type t = from.GetType(); t != typeof(Component); t = t.BaseType)
            {
                bool own = t.Assembly == typeof(Player).Assembly;
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsNotSerialized || f.IsInitOnly || !(own || f.IsPublic)) continue;
                    object value = f.GetValue(from);
                    if (value is Object o && map.ContainsKey(o)) value = map[o];
                    else if (value is Object[] array)
                    {
                        Object[] copy = (Object[])array.Clone();
                        for (int i = 0; i < copy.Length; i++)
                            if (!ReferenceEquals(copy[i], null) && map.ContainsKey(copy[i])) copy[i] = map[copy[i]];
                        value = copy;
                    }
                    f.SetValue(to, value);
                }
            }
            to.Cloned();
        }

        // ----- messages and coroutines ------------------------------------------------------------------

        static MethodInfo Method(Type type, string name, int args)
        {
            string key = type.FullName + ":" + name + ":" + args;
            if (s_Methods.TryGetValue(key, out MethodInfo found)) return found;
            for (Type t = type; t != null && found == null; t = t.BaseType)
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (m.Name == name && m.GetParameters().Length == args) { found = m; break; }
            return s_Methods[key] = found;
        }

        /// <summary>Calls the named method declared nearest to the object's own class, as SendMessage does.</summary>
        public static object Call(object target, string method, params object[] args)
        {
            MethodInfo m = Method(target.GetType(), method, args.Length);
            if (m == null) return null;
            try { return m.Invoke(target, args); }
            catch (TargetInvocationException e) { Report(e.InnerException); return null; }
        }

        static void Send(Component c, string method) { Call(c, method); }

        /// <summary>SendMessage: the named method on every script of the object that has it.</summary>
        public static void SendMessage(GameObject go, string method)
        {
            foreach (Component c in go.m_Components.ToArray())
                if (c is MonoBehaviour) Call(c, method);
        }

        static void Report(Exception e)
        {
            Errors.Add(e);
            Console.Error.WriteLine(e);
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator body, string name)
        {
            if (body == null) return null;
            Routine r = new Routine { owner = owner, name = name, body = body };
            s_Routines.Add(r);
            Resume(r);
            return new Coroutine();
        }

        static void Resume(Routine r)
        {
            bool more;
            try { more = r.body.MoveNext(); }
            catch (Exception e) { Report(e); more = false; }
            if (!more) { s_Routines.Remove(r); return; }
            r.frame = Time.frameCount;
            r.until = r.body.Current is WaitForSeconds w ? Time.time + w.m_Seconds : 0;
        }

        internal static void StopCoroutines(MonoBehaviour owner, string name)
        {
            s_Routines.RemoveAll(r => r.owner == (object)owner && r.name == name);
        }
    }
}
