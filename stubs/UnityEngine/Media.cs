// Stand-in for the Unity engine's media, files and levels (AudioClip, AudioSource, Renderer, Material,
// Camera, TextAsset, WWW, AssetBundle, Application, AsyncOperation, PlayerPrefs, Resources). It plays no
// sound and draws nothing, but keeps what the game reads back: a clip's length, a source's play time,
// a material's colour, the bundle files, the saved preferences.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    /// <summary>A placeholder clip is silent and one second long.</summary>
    public sealed class AudioClip : Object
    {
        public AudioClip(string name) { this.name = name; }

        public float length { get; set; } = 1;
    }

    public sealed class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1;
        public bool loop;
        [NonSerialized] private bool m_Playing;
        [NonSerialized] private float m_Start;

        public void Play()
        {
            m_Playing = clip;
            m_Start = Time.time;
        }

        public void Stop() { m_Playing = false; }

        public void PlayOneShot(AudioClip clip) { }

        /// <summary>True from Play until the clip's length has passed in game time, or for ever while looping.</summary>
        public bool isPlaying { get { return m_Playing && clip && (loop || Time.time - m_Start < clip.length); } }

        public float time { get { return isPlaying ? (Time.time - m_Start) % clip.length : 0; } }

        public void GetSpectrumData(float[] samples, int channel, FFTWindow window) { System.Array.Clear(samples, 0, samples.Length); }
    }

    public sealed class Material : Object
    {
        public Color color = new Color(1, 1, 1, 1);
    }

    public class Renderer : Component
    {
        private Material m_Material = new Material();

        public Material material { get { return m_Material; } set { m_Material = value; } }

        public Material sharedMaterial { get { return m_Material; } }

        internal override void Cloned() { m_Material = new Material { color = m_Material.color }; }
    }

    public sealed class Camera : Behaviour
    {
        public float orthographicSize = 1;
    }

    public sealed class TextAsset : Object
    {
        public TextAsset(string text) { this.text = text; }

        public string text { get; }
    }

    public class AsyncOperation : YieldInstruction
    {
        internal bool m_Additive;

        public bool isDone { get; internal set; }
    }

    public static class Application
    {
        public static RuntimePlatform platform { get { return RuntimePlatform.LinuxPlayer; } }

        /// <summary>The folder that holds StreamingAssets/.</summary>
        public static string dataPath { get { return AppContext.BaseDirectory.TrimEnd('/', '\\'); } }

        public static void LoadLevel(string name) { Player.Load(name, null); }

        public static AsyncOperation LoadLevelAsync(string levelName)
        {
            AsyncOperation op = new AsyncOperation();
            Player.Load(levelName, op);
            return op;
        }

        public static AsyncOperation LoadLevelAdditiveAsync(string levelName)
        {
            AsyncOperation op = new AsyncOperation { m_Additive = true };
            Player.Load(levelName, op);
            return op;
        }
    }

    public static class Resources
    {
        public static AsyncOperation UnloadUnusedAssets() { return new AsyncOperation { isDone = true }; }
    }

    /// <summary>A file:// URL: done from the next frame on, with an error when the file is missing.</summary>
    public sealed class WWW
    {
        private readonly int m_Frame;
        private readonly string m_Path;
        private AssetBundle m_Bundle;

        public WWW(string url)
        {
            m_Path = url.StartsWith("file://") ? url.Substring(7) : url;
            m_Frame = Time.frameCount;
        }

        public bool isDone { get { return Time.frameCount > m_Frame; } }

        public string error { get { return assetBundle == null ? "Couldn't open file " + m_Path : null; } }

        /// <summary>A bundle file's text, or the placeholder prefab of bundled art that is missing.</summary>
        public AssetBundle assetBundle
        {
            get
            {
                if (m_Bundle == null)
                {
                    Object asset = File.Exists(m_Path) ? new TextAsset(File.ReadAllText(m_Path)) : Player.BundleArt(Path.GetFileName(m_Path));
                    if (asset != null) m_Bundle = new AssetBundle { mainAsset = asset };
                }
                return m_Bundle;
            }
        }
    }

    public sealed class AssetBundle : Object
    {
        public Object mainAsset { get; internal set; }

        public void Unload(bool unloadAllLoadedObjects)
        {
            if (unloadAllLoadedObjects && mainAsset) Destroy(mainAsset);
            mainAsset = null;
        }
    }

    /// <summary>Keys and values kept in one file (Path), written on every change and read at the first use.</summary>
    public static class PlayerPrefs
    {
        public static string Path = System.IO.Path.Combine(AppContext.BaseDirectory, "PlayerPrefs.json");
        static Dictionary<string, string> s_Values;
        static string s_LoadedFrom;

        static Dictionary<string, string> Values
        {
            get
            {
                if (s_Values == null || s_LoadedFrom != Path)
                {
                    s_LoadedFrom = Path;
                    s_Values = File.Exists(Path) ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(Path)) : new Dictionary<string, string>();
                }
                return s_Values;
            }
        }

        public static bool HasKey(string key) { return Values.ContainsKey(key); }

        public static string GetString(string key) { return Values.TryGetValue(key, out string v) ? v : ""; }

        public static int GetInt(string key) { return int.TryParse(GetString(key), NumberStyles.Integer, CultureInfo.InvariantCulture, out int i) ? i : 0; }

        public static float GetFloat(string key) { return float.TryParse(GetString(key), NumberStyles.Float, CultureInfo.InvariantCulture, out float f) ? f : 0; }

        public static void SetString(string key, string value)
        {
            Values[key] = value;
            File.WriteAllText(Path, JsonSerializer.Serialize(Values, new JsonSerializerOptions { WriteIndented = true }));
        }

        public static void SetInt(string key, int value) { SetString(key, value.ToString(CultureInfo.InvariantCulture)); }

        public static void SetFloat(string key, float value) { SetString(key, value.ToString("R", CultureInfo.InvariantCulture)); }
    }
}
