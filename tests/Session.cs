using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

/// <summary>A run of the start with a fresh save file, driven by typed commands.</summary>
public class Session
{
    public readonly string SaveFile;

    public Session(string saveFile = null)
    {
        SaveFile = saveFile ?? Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
    }

    /// <summary>Every goal of any story level met.</summary>
    public static void Goals(ZGPlayerInfo info)
    {
        info.m_iActions = 100;
        for (int i = 0; i < 200; i++) info.SeeReaction("Seen" + i);
        info.m_iTapes = info.m_iNotes = 5;
    }

    public ZGGame Game { get { return ZGGame.GetInstance(); } }

    public ZGPlayerInfo Info { get { return ZGPlayerInfo.GetInstance(); } }

    /// <summary>Starts the host on this session's save and waits until the main menu is up.</summary>
    public Session Start()
    {
        PlayerPrefs.Path = SaveFile;
        ZGAssetsDBInfo.m_bDoneLoading = false;
        Random.seed = 1;
        Program.Start();
        Type("wait 10");
        return this;
    }

    /// <summary>
    /// Starts on a save made by the game's own ZGPlayerInfo: a chosen specimen at that story level,
    /// with the new game's items at level 1 and full ammo, and whatever edit changes.
    /// </summary>
    public Session Saved(int storyLevel, System.Action<ZGPlayerInfo> edit = null)
    {
        PlayerPrefs.Path = SaveFile;
        ZGPlayerInfo info = (ZGPlayerInfo)ScriptableObject.CreateInstance(typeof(ZGPlayerInfo));
        info.Init();
        info.m_iZombie = 3;
        info.m_iStoryLevel = storyLevel;
        foreach (string name in new[] { "Pistol", "BeachBall", "Stick", "Apple", "ChunkOfMeat", "Kebab", "Book", "PistolLoaded", "PistolUnloaded", "StickObject" })
        {
            info.UnlockItem(name, 1);
            info.SetItemAmmo(name, ((ZGItem)ScriptableObject.CreateInstance(typeof(ZGItem).Assembly.GetType("ZGItem" + name))).m_iMaxAmmo);
        }
        edit?.Invoke(info);
        info.SavePlayerInfo();
        return Start();
    }

    /// <summary>Resumes the saved game and waits until play has begun.</summary>
    public Session Resume()
    {
        Type("tap MenuResumeButton", "wait 4");
        return this;
    }

    public int Section { get { return (int)typeof(ZGGame).GetField("m_iSection", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Game); } }

    /// <summary>Runs the commands and gives what they printed; the scripts must not have thrown.</summary>
    public string Type(params string[] lines)
    {
        string output = string.Concat(lines.Select(Program.Execute));
        Assert.Empty(Player.Errors);
        return output;
    }
}
