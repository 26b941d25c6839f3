// The start: a console program that plays the part of the Unity player for this game. It registers the
// scenes (Scenes.cs), loads the intro, and reads the player's actions as typed commands, one a line:
//   tap NAME        tap the button or toggle in ZGGame's field m_NAME, or a named child (tap ConfirmationDialog/YesButton)
//   pick LIST N     tap item N (from 0) of the list in field m_LIST
//   hold LIST N     press and hold item N of a list of items
//   wait SECONDS    let that much game time pass, 30 frames a second
//   show            print the screen: each active text in view by its path, then the clips
//                   that the music and voices play
// --save FILE sets the file that keeps the saved progress.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Object = UnityEngine.Object;

public static class Program
{
    public static int Main(string[] args)
    {
        CultureInfo.DefaultThreadCurrentCulture = CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        if (args.Length == 2 && args[0] == "--save") PlayerPrefs.Path = Path.GetFullPath(args[1]);
        else if (args.Length > 0)
        {
            Console.Error.WriteLine("usage: host [--save FILE]");
            return 2;
        }
        Start();
        string line;
        while ((line = Console.ReadLine()) != null) Console.Write(Execute(line));
        return 0;
    }

    /// <summary>A fresh player with the game's scenes, at the first frame of the intro.</summary>
    public static void Start()
    {
        Player.Reset();
        Scenes.Register();
        Application.LoadLevel("Intro");
        Player.Step();
    }

    /// <summary>Runs one typed command and gives what it prints.</summary>
    public static string Execute(string line)
    {
        string[] words = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
        try
        {
            if (words.Length == 0) return "";
            switch (words[0])
            {
                case "wait" when words.Length == 2:
                    Player.Run(float.Parse(words[1], CultureInfo.InvariantCulture));
                    return "";
                case "show" when words.Length == 1:
                    return Show();
                case "tap" when words.Length == 2:
                    Control<UIActionBtn>(words[1]).Tap();
                    Player.Step();
                    return "";
                case "pick" when words.Length == 3:
                case "hold" when words.Length == 3:
                    UIScrollList list = Control<UIScrollList>(words[1]);
                    int index = int.Parse(words[2], CultureInfo.InvariantCulture);
                    if (index < 0 || index >= list.Count) throw new ArgumentException(words[1] + " has " + list.Count + " items");
                    if (words[0] == "pick") list.Tap(index);
                    else Hold((UIListItemContainer)list.GetItem(index));
                    Player.Step();
                    return "";
            }
            throw new ArgumentException("unknown command");
        }
        catch (Exception e) when (e is ArgumentException || e is FormatException || e is OverflowException)
        {
            return "error: " + line.Trim() + ": " + e.Message + "\n";
        }
    }

    static void Hold(UIListItemContainer item)
    {
        item.Input(POINTER_INFO.INPUT_EVENT.PRESS);
        Player.Run(ZGItemButton.HoldDelay + 2 / 30f);
        item.Input(POINTER_INFO.INPUT_EVENT.RELEASE);
    }

    /// <summary>The control on ZGGame's field m_NAME, or on a child of its object by a "/" path.</summary>
    static T Control<T>(string path) where T : Component
    {
        ZGGame game = ZGGame.GetInstance();
        string[] names = path.Split('/');
        FieldInfo field = game ? typeof(ZGGame).GetField("m_" + names[0]) : null;
        Object value = field?.GetValue(game) as Object;
        Transform t = value is GameObject go ? go.transform : (value as Component)?.transform;
        foreach (string name in names.Skip(1))
            t = t ? t.Cast<Transform>().FirstOrDefault(child => child.name == name) : null;
        T control = t ? Player.FindAll<T>().FirstOrDefault(c => c.transform == t) : null;
        if (!control) throw new ArgumentException("no " + typeof(T).Name + " " + path);
        return control;
    }

    static string Show()
    {
        List<string> lines = new List<string>();
        ZGGame game = ZGGame.GetInstance();
        ILookup<Transform, SpriteText> texts = Player.FindAll<SpriteText>()
            .Where(text => Mathf.Abs(text.transform.position.y) <= InterfaceView || game && Under(text.transform, game.m_Camera.transform))
            .ToLookup(text => text.transform);
        foreach (Transform root in Player.FindAll<Transform>().Where(t => !t.parent)) Show(root, root.name, texts, lines);
        if (game)
        {
            if (game.m_MusicSoundSource.isPlaying) lines.Add("music: " + game.m_MusicSoundSource.clip.name);
            if (game.m_VoicesSoundSource.isPlaying) lines.Add("voice: " + game.m_VoicesSoundSource.clip.name);
        }
        return string.Concat(lines.Select(l => l + "\n"));
    }

    /// <summary>The interface's camera sees y from -100 to 100; what is hidden is moved out of it.</summary>
    const float InterfaceView = 100;

    static bool Under(Transform t, Transform parent)
    {
        for (; t; t = t.parent)
            if (t == parent) return true;
        return false;
    }

    /// <summary>The texts in view in an active object and its children, in the order of the hierarchy.</summary>
    static void Show(Transform t, string path, ILookup<Transform, SpriteText> texts, List<string> lines)
    {
        if (!t.gameObject.active) return;
        foreach (SpriteText text in texts[t])
            if (text.Text != "") lines.Add(path + ": " + text.PlainText.Replace("\n", " | "));
        foreach (Transform child in t) Show(child, path + "/" + child.name, texts, lines);
    }
}
