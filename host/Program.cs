// The start: a console program that plays the part of the Unity player for this game. It registers the
// scenes (Scenes.cs), loads the intro, and reads the player's actions as typed commands, one a line:
//   tap NAME        tap the button or toggle in ZGGame's field m_NAME, or a named child (tap ConfirmationDialog/YesButton)
//   pick LIST N     tap item N (from 0) of the list in field m_LIST
//   hold LIST N     press and hold item N of a list of items
//   wait SECONDS    let that much game time pass, 30 frames a second
//   show            print the screen: each active text by its path, then the clips the music and voices play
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
                    UIActionBtn button = Control(words[1]) as UIActionBtn;
                    if (button == null) throw new ArgumentException(words[1] + " is not a button");
                    button.Tap();
                    Player.Step();
                    return "";
                case "pick" when words.Length == 3:
                case "hold" when words.Length == 3:
                    UIScrollList list = Control(words[1]) as UIScrollList;
                    int index = int.Parse(words[2], CultureInfo.InvariantCulture);
                    if (list == null) throw new ArgumentException(words[1] + " is not a list");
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

    /// <summary>ZGGame's field m_NAME, or a child of its object by a "/" path.</summary>
    static Component Control(string path)
    {
        ZGGame game = ZGGame.GetInstance();
        string[] parts = path.Split(new[] { '/' }, 2);
        FieldInfo field = game ? typeof(ZGGame).GetField("m_" + parts[0]) : null;
        Object value = field?.GetValue(game) as Object;
        if (!value) throw new ArgumentException("no " + parts[0] + " on the screen");
        Transform t = value is GameObject go ? go.transform : ((Component)value).transform;
        if (parts.Length > 1) t = t.Find(parts[1]);
        if (!t) throw new ArgumentException("no " + path + " on the screen");
        return (Component)t.GetComponent(typeof(UIActionBtn)) ?? t.GetComponent(typeof(UIScrollList));
    }

    static string Show()
    {
        List<string> lines = new List<string>();
        foreach (SpriteText text in Player.FindAll<SpriteText>())
        {
            if (text.Text == "" || !Shown(text.transform)) continue;
            string path = text.name;
            for (Transform t = text.transform.parent; t; t = t.parent) path = t.name + "/" + path;
            lines.Add(path + ": " + text.Text.Replace("\n", " | "));
        }
        ZGGame game = ZGGame.GetInstance();
        if (game)
        {
            if (game.m_MusicSoundSource.isPlaying) lines.Add("music: " + game.m_MusicSoundSource.clip.name);
            if (game.m_VoicesSoundSource.isPlaying) lines.Add("voice: " + game.m_VoicesSoundSource.clip.name);
        }
        return string.Concat(lines.Select(l => l + "\n"));
    }

    static bool Shown(Transform t)
    {
        for (; t; t = t.parent)
            if (!t.gameObject.active) return false;
        return true;
    }
}
