/*
 * Writes a ZGPlayerInfo with its fields, item ammo and use, technique levels, seen and used
 * reactions, kill types and one achievement changed. It saves to a temporary PlayerPrefs file,
 * loads that file into a second fresh instance, and checks every value came back.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class SaveTests
{
    [Fact]
    public void SavedPlayerInfoLoadsBackIntoAFreshInstance()
    {
        // A random temp file keeps this save apart from any other test's, and the last line
        // deletes it.
        PlayerPrefs.Path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        ZGPlayerInfo saved = (ZGPlayerInfo)ScriptableObject.CreateInstance(typeof(ZGPlayerInfo));
        // Init runs before any edit, and the loaded instance is also Init-ed before
        // LoadPlayerInfo, so the load overwrites defaults rather than filling empty state.
        saved.Init();
        saved.m_iPoints = 120;
        saved.m_iStoryLevel = 7;
        saved.m_fMood = 42.5f;
        saved.m_bMusic = false;
        saved.m_szResearchName = "Alpha Tape";
        saved.m_LeftArmDamageInfo.m_iHealth = 0;
        saved.m_LeftArmDamageInfo.m_bRippedOff = true;
        saved.m_HeadDamageInfo.m_iBullets = 2;
        saved.UnlockItem("Pistol", 2);
        saved.SetItemAmmo("Pistol", 3);
        saved.UseItem("Pistol");
        saved.UnlockTechnique(ZGGame.Technique_ResearchRate, 2);
        saved.SeeReaction("Pistol_Head");
        // One sighting and one use, so GetReactionUses reads back 1.
        saved.UseReaction("Pistol_Head");
        saved.SeeKillType("PistolHead");
        saved.m_completedAchievements[3] = true;
        saved.SavePlayerInfo();

        ZGPlayerInfo loaded = (ZGPlayerInfo)ScriptableObject.CreateInstance(typeof(ZGPlayerInfo));
        loaded.Init();
        loaded.LoadPlayerInfo();
        Assert.Equal(120, loaded.m_iPoints);
        Assert.Equal(7, loaded.m_iStoryLevel);
        Assert.Equal(42.5f, loaded.m_fMood);
        Assert.False(loaded.m_bMusic);
        Assert.Equal("Alpha Tape", loaded.m_szResearchName);
        Assert.True(loaded.m_LeftArmDamageInfo.m_bRippedOff);
        Assert.Equal(0, loaded.m_LeftArmDamageInfo.m_iHealth);
        Assert.Equal(2, loaded.m_HeadDamageInfo.m_iBullets);
        Assert.Equal(2, loaded.GetItemLevel("Pistol"));
        // The pistol's ammo is read at index 0 of m_ItemsAmmo directly.
        Assert.Equal(3, (int)loaded.m_ItemsAmmo[0]);
        Assert.True(loaded.IsItemUsed("Pistol"));
        Assert.Equal(2, (int)loaded.m_Techniques[ZGGame.Technique_ResearchRate]);
        Assert.True(loaded.HasSeenReaction("Pistol_Head"));
        Assert.Equal(1, loaded.GetReactionUses("Pistol_Head"));
        Assert.True(loaded.HasSeenKillType("PistolHead"));
        Assert.Equal(1, loaded.GetNbCompletedAchievements());
        // The total stays ZGAchievement.Max however many achievements are completed.
        Assert.Equal(ZGAchievement.Max, loaded.GetNbCompletedAchievementsTotal());
        File.Delete(PlayerPrefs.Path);
    }
}
