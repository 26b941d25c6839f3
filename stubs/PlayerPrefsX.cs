// Stand-in for PlayerPrefsX, the UnityScript helper that saves booleans and arrays through PlayerPrefs:
// the Get/Set pairs that ZGPlayerInfo calls. The array forms take and return UnityScript.Lang.Array;
// an array is kept in PlayerPrefs as a JSON list.
using System.Linq;
using System.Text.Json;
using UnityEngine;
using Array = UnityScript.Lang.Array;

/// <summary>
/// Keeps booleans as 1 or 0 ints and each array as a JSON list in one PlayerPrefs string, so a key
/// never set reads back as false, 0 or an empty Array.
/// </summary>
public static class PlayerPrefsX
{
    public static void SetBoolean(string name, bool value) { PlayerPrefs.SetInt(name, value ? 1 : 0); }

    public static bool GetBoolean(string name) { return PlayerPrefs.GetInt(name) == 1; }

    public static void SetInt(string name, int value) { PlayerPrefs.SetInt(name, value); }

    public static int GetInt(string name) { return PlayerPrefs.GetInt(name); }

    public static void SetFloat(string name, float value) { PlayerPrefs.SetFloat(name, value); }

    public static float GetFloat(string name) { return PlayerPrefs.GetFloat(name); }

    public static void SetString(string name, string value) { PlayerPrefs.SetString(name, value); }

    public static string GetString(string name) { return PlayerPrefs.GetString(name); }

    public static void SetInts(string name, Array value) { Set(name, value.Cast<object>().Select(v => System.Convert.ToInt32(v)).ToArray()); }

    public static Array GetInts(string name) { return Get<int>(name); }

    public static void SetBooleans(string name, Array value) { Set(name, value.Cast<object>().Select(v => (bool)v).ToArray()); }

    public static Array GetBooleans(string name) { return Get<bool>(name); }

    public static void SetStrings(string name, Array value) { Set(name, value.Cast<object>().Select(v => (string)v).ToArray()); }

    public static Array GetStrings(string name) { return Get<string>(name); }

    static void Set<T>(string name, T[] values) { PlayerPrefs.SetString(name, JsonSerializer.Serialize(values)); }

    static Array Get<T>(string name)
    {
        string json = PlayerPrefs.GetString(name);
        return new Array(json == "" ? new object[0] : JsonSerializer.Deserialize<T[]>(json).Cast<object>().ToArray());
    }
}
