using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>A run of the start with a fresh save file, driven by typed commands.</summary>
public class Session
{
    public readonly string SaveFile = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

    public ZGGame Game { get { return ZGGame.GetInstance(); } }

    public ZGPlayerInfo Info { get { return ZGPlayerInfo.GetInstance(); } }

    /// <summary>Starts the host on this session's save and waits until the main menu is up.</summary>
    public Session Start()
    {
        PlayerPrefs.Path = SaveFile;
        ZGAssetsDBInfo.m_bDoneLoading = false;
        Program.Start();
        Type("wait 10");
        return this;
    }

    /// <summary>Runs the commands and gives what they printed; the scripts must not have thrown.</summary>
    public string Type(params string[] lines)
    {
        string output = string.Concat(lines.Select(Program.Execute));
        Assert.Empty(Player.Errors);
        return output;
    }
}
