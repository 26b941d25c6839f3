/*
 * Plays the story from saves at chosen levels. Session.Goals marks every goal met, so resuming
 * runs that level's log, note and unlocks straight away. The checks cover a level held back by one
 * unmet goal, the level-22 results phase, the level-24 kill scene, and a second Session that
 * reloads the first one's save.
 */
using UnityEngine;
using Xunit;

public class StoryTests
{
    [Fact]
    public void ALevelsGoalsMetLeadToItsLogNoteAndUnlocks()
    {
        // With every goal met, resuming at level 7 plays level 7's log at once.
        Session s = new Session().Saved(7, Session.Goals).Resume();
        string screen = s.Type("show");
        // ResearchLogInfos is indexed at twice the level, and the title's newlines print as " | ".
        Assert.Contains("Game/Recorder/RecorderTapeText: " + ((string)ZGGame.ResearchLogInfos[7 * 2]).Replace("\n", " | "), screen);
        Assert.Contains("Game/Recorder/RecorderTapeMode: Record", screen);
        Assert.Contains("voice: ResearchLog7", screen);
        s.Type("wait 31");
        // NoteInfos holds three entries per note, so the title sits at Note_TutorialAmmo * 3.
        Assert.Contains("NotepadNotepadNoteTitle: " + ZGGame.NoteInfos[ZGGame.Note_TutorialAmmo * 3], s.Type("show"));
        s.Type("tap NotepadNotepadNote/BackButton", "wait 2");
        screen = s.Type("show");
        Assert.Contains("NotepadNotepadNoteTitle: New Research Options", screen);
        Assert.Contains("NotepadNotepadNoteNote: I've thought about a few items I would like to acquire. |  | Baseballs, Eggs, Banana, Bone", screen);
        Assert.Contains("\"Improved RP Reward\" technique", screen);
        // After the log the saved story level moves on to 8.
        Assert.Equal(8, PlayerPrefs.GetInt("m_iStoryLevel"));
        Assert.Equal(0, s.Info.GetItemLevel("Eggs")); // to be researched
        // The note only offers these unlocks; the Eggs item and the technique both stay at level 0
        // until researched.
        Assert.Equal(0, (int)s.Info.m_Techniques[ZGGame.Technique_RewardModifier]);
        s.Type("tap NotepadNotepadNote/BackButton", "wait 2");
        Assert.Equal(ZGGame.Section_Menu, s.Section);
    }

    [Fact]
    public void ALevelWaitsForEveryGoal()
    {
        // Zeroing notes leaves one goal unmet, so the level stays at 7 and play opens on the menu.
        Session s = new Session().Saved(7, info => { Session.Goals(info); info.m_iNotes = 0; }).Resume();
        Assert.Equal(ZGGame.Section_Menu, s.Section);
        Assert.Equal(7, s.Info.m_iStoryLevel);
    }

    [Fact]
    public void ShowingResultsTakesFiveReactionsThenTheStoryGoesOn()
    {
        Session s = new Session().Saved(22, Session.Goals).Resume();
        // Level 22 opens on a story dialog instead of the menu.
        Assert.Equal(ZGGame.Section_StoryDialog, s.Section);
        s.Type("wait 31");
        Assert.True(s.Info.m_bShowingResults);
        Assert.Contains("Game/ShowingResults: Reactions Shown: 0/5", s.Type("show"));
        s.Type("pick ListMenu 2", "wait 1");
        // Each food pick counts one reaction, and 3.5 s lets it play out, so five picks reach 5/5.
        for (int i = 0; i < 5; i++) s.Type("pick ListFood 0", "wait 3.5");
        Assert.Equal(ZGGame.Section_StoryDialog, s.Section);
        Assert.Contains("voice: PostShowingResultsVoice0", s.Type("show"));
        s.Type("wait 31");
        // The post-results dialog moves the story on to 23 and ends results mode.
        Assert.Equal(23, s.Info.m_iStoryLevel);
        Assert.False(s.Info.m_bShowingResults);
    }

    [Fact]
    public void AtLevel24WoodKillsTheSpecimenAndTheKillSequenceFollows()
    {
        Session s = new Session().Saved(24, Session.Goals).Resume();
        Assert.Contains("SubtitleLinePrefab/Text: Wood: You lied to me Tyler...", s.Type("show"));
        // Wood's arm is aiming 17.2 s into the scene, and 1.5 s later the specimen is dead.
        s.Type("wait 17.2");
        Assert.Equal("Aim", s.Game.m_WoodArm.GetCurrentAnim());
        s.Type("wait 1.5");
        Assert.True(s.Game.IsZombieDead());
        Assert.Equal("wood_kill", s.Game.m_Zombie.GetCurrentAnim());
        s.Type("wait 1.5");
        Assert.False(s.Game.m_WoodArm.gameObject.active); // pulled back
        s.Type("wait 10");
        Assert.True(s.Game.m_KillSequence.gameObject.active);
        Assert.Equal("killsequence", s.Game.m_KillSequence.GetCurrentAnim());
        s.Type("wait 3");
        Assert.False(s.Game.m_KillSequence.gameObject.active);
        // The breathing sound has faded to silence by the end of the kill sequence.
        Assert.Equal(0, s.Game.m_AssetsDB.m_HardBreathingSoundSource.volume); // faded
        Assert.Contains("voice: PostKillSequenceVoice0", s.Type("show"));
        s.Type("wait 30");
        Assert.Equal(25, s.Info.m_iStoryLevel);
        // After the post-kill voice the story reaches 25 and sends the player to the storage room
        // for a new specimen.
        Assert.Contains("Game/SelectNewZombie/Text: Storage Room", s.Type("show"));
    }

    [Fact]
    public void ASecondRunResumesTheFirst()
    {
        Session first = new Session().Saved(7, info => info.m_iPoints = 250).Resume();
        // The first run turns music off, runs specimen research for 10 s, then fires the first
        // weapon at the head.
        first.Type("pick ListMenu 6", "wait 1", "tap NotepadOptionsMusicCB", "tap NotepadOptions/BackButton", "wait 1",
                   "pick ListMenu 4", "wait 1", "pick ListResearch 2", "wait 10", "tap BackToMenuButton", "wait 1",
                   "pick ListMenu 1", "wait 1", "pick ListWeapons 0", "wait 1", "tap HeadTarget", "wait 4");
        Assert.True(first.Game.IsZombieDead()); // a pistol to the head
        int points = first.Info.m_iPoints;

        // A new Session on the same file boots and reads what the first run saved.
        Session second = new Session(first.SaveFile).Start();
        Assert.True(second.Game.m_MenuResumeButton.gameObject.active);
        Assert.Equal(points, second.Info.m_iPoints);
        Assert.Equal(7, second.Info.m_iStoryLevel);
        Assert.Equal(3, second.Info.m_iZombie);
        Assert.Equal(1, second.Info.m_HeadDamageInfo.m_iBullets);
        // One round was fired from the pistol's full ammo.
        Assert.Equal(11, second.Info.m_ItemsAmmo[second.Info.m_Items.IndexOf("Pistol")]);
        Assert.Equal(1, second.Info.m_iTotalActions);
        // The research still running when the first run ended is saved with it.
        Assert.Equal("Specimen", second.Info.m_szResearchName);
        Assert.False(second.Info.m_bMusic);
        Assert.Equal(first.Info.GetNbCompletedAchievements(), second.Info.GetNbCompletedAchievements());
        second.Resume();
        // The saved head shot makes Resume go to the storage room.
        Assert.Equal(ZGGame.Mode_SelectZombie, second.Game.m_iMode); // the specimen is dead
    }
}
