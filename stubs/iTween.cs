// Stand-in for iTween, the tweening library: MoveTo, FadeTo, AudioTo and ScaleTo in the Hashtable and the
// positional forms the game uses. Each runs over game time after its delay, toward a position ("x", "y",
// "z" or "position"), an alpha (on the target's renderers' materials), a volume (on its AudioSource) or a
// scale, with the ease type; it sends "onstart" when it begins and "oncomplete" when done, by name, to
// "onstarttarget"/"oncompletetarget" or to the target. A new tween of a kind stops the older one of that
// kind on the same object.
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class iTween
{
    public enum EaseType { easeOutExpo, easeInQuart, easeOutQuart, easeInOutQuart, easeOutElastic }

    class Tween
    {
        public GameObject target;
        public string kind;
        public Hashtable args;
        public float start, time;
        public bool started;
        public Vector3 from, to;
    }

    static readonly List<Tween> s_Tweens = new List<Tween>();

    static iTween() { Player.LateUpdate += Tick; }

    public static void MoveTo(GameObject target, Hashtable args) { Launch(target, "move", args); }

    public static void MoveTo(GameObject target, Vector3 position, float time) { MoveTo(target, new Hashtable { { "position", position }, { "time", time } }); }

    public static void FadeTo(GameObject target, Hashtable args) { Launch(target, "fade", args); }

    public static void FadeTo(GameObject target, float alpha, float time) { FadeTo(target, new Hashtable { { "alpha", alpha }, { "time", time } }); }

    public static void AudioTo(GameObject target, Hashtable args) { Launch(target, "audio", args); }

    public static void AudioTo(GameObject target, float volume, float pitch, float time)
    {
        AudioTo(target, new Hashtable { { "volume", volume }, { "pitch", pitch }, { "time", time } });
    }

    public static void ScaleTo(GameObject target, Hashtable args) { Launch(target, "scale", args); }

    static float Number(Hashtable args, string key, float otherwise)
    {
        return args.ContainsKey(key) ? Convert.ToSingle(args[key]) : otherwise;
    }

    static void Launch(GameObject target, string kind, Hashtable args)
    {
        args = new Hashtable(args);
        s_Tweens.Add(new Tween { target = target, kind = kind, args = args, start = Time.time + Number(args, "delay", 0), time = Number(args, "time", 1) });
    }

    static void Tick()
    {
        foreach (Tween t in s_Tweens.ToArray())
        {
            if (!t.target) { s_Tweens.Remove(t); continue; }
            if (Time.time < t.start || !s_Tweens.Contains(t)) continue;
            if (!t.started) Begin(t);
            float p = t.time > 0 ? Mathf.Clamp((Time.time - t.start) / t.time, 0, 1) : 1;
            Apply(t, Ease((EaseType)(t.args["easetype"] ?? EaseType.easeOutExpo), p));
            if (p >= 1)
            {
                s_Tweens.Remove(t);
                Callback(t, "oncomplete");
            }
        }
    }

    static void Begin(Tween t)
    {
        t.started = true;
        s_Tweens.RemoveAll(o => o != t && o.started && o.kind == t.kind && o.target == t.target);
        Hashtable a = t.args;
        switch (t.kind)
        {
            case "move":
                t.from = t.target.transform.position;
                t.to = a.ContainsKey("position") ? (Vector3)a["position"] : new Vector3(Number(a, "x", t.from.x), Number(a, "y", t.from.y), Number(a, "z", t.from.z));
                break;
            case "scale":
                t.from = t.target.transform.localScale;
                // Only the "scale" key is read, so a Hashtable with "x", "y" or "z" alone fails
                // the cast here, while iTween's ScaleTo accepts those keys for single axes.
                t.to = (Vector3)a["scale"];
                break;
            case "fade":
                List<Renderer> renderers = Renderers(t.target);
                t.from.x = renderers.Count > 0 ? renderers[0].material.color.a : 1;
                t.to.x = Number(a, "alpha", 0);
                break;
            case "audio":
                t.from.x = t.target.audio.volume;
                // The "pitch" argument stays in the Hashtable but is never tweened here, unlike
                // iTween's AudioTo, which changes the AudioSource's pitch as well as its volume.
                t.to.x = Number(a, "volume", 1);
                break;
        }
        Callback(t, "onstart");
    }

    static void Apply(Tween t, float e)
    {
        Vector3 v = t.from + (t.to - t.from) * e;
        switch (t.kind)
        {
            case "move": t.target.transform.position = v; break;
            case "scale": t.target.transform.localScale = v; break;
            case "audio": t.target.audio.volume = v.x; break;
            case "fade":
                foreach (Renderer r in Renderers(t.target))
                {
                    Color c = r.material.color;
                    c.a = v.x;
                    r.material.color = c;
                }
                break;
        }
    }

    static List<Renderer> Renderers(GameObject go)
    {
        List<Renderer> all = new List<Renderer>();
        if (go.renderer) all.Add(go.renderer);
        foreach (Transform child in go.transform) all.AddRange(Renderers(child.gameObject));
        return all;
    }

    static void Callback(Tween t, string name)
    {
        if (!t.args.ContainsKey(name)) return;
        GameObject to = (t.args[name + "target"] as GameObject) ?? t.target;
        if (to) Player.SendMessage(to, (string)t.args[name]);
    }

    static float Ease(EaseType type, float p)
    {
        switch (type)
        {
            case EaseType.easeInQuart: return p * p * p * p;
            case EaseType.easeOutQuart: return 1 - (float)Math.Pow(1 - p, 4);
            case EaseType.easeInOutQuart: return p < 0.5f ? 8 * p * p * p * p : 1 - (float)Math.Pow(2 - 2 * p, 4) / 2;
            case EaseType.easeOutElastic:
                return p <= 0 || p >= 1 ? p : (float)(Math.Pow(2, -10 * p) * Math.Sin((p - 0.075) * 2 * Math.PI / 0.3) + 1);
            default: return p >= 1 ? 1 : 1 - (float)Math.Pow(2, -10 * p);
        }
    }
}
