/*
 * Plays whole sessions from a save at a chosen level. Saved builds the save, optionally edited by
 * a callback, Resume starts the game, and Type feeds commands such as pick, tap and wait, while
 * "show" returns the screen's text. The tests walk through the notepad's objectives, options, data
 * pages, achievements, stats and credits, and the lab's message box queue. They check screen text,
 * the Session's Info and Game, the section reached and PlayerPrefs.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class DataTests
{
    [Fact]
    public void ObjectivesShowTheLevelsGoalsOrTheClosingText()
    {
        // The 3 actions set on the save appear as 3/8 in the first objective.
        Session s = new Session().Saved(7, info => info.m_iActions = 3).Resume();
        s.Type("pick ListMenu 0", "wait 1");
        Assert.Contains("NotepadObjectivesObjectives: Use items on the specimen | 3/8 |  | Discover enough reactions | 0/18 |  | Find research tapes from | the Alpha Team | 0/1 |  | Find notes from the Alpha Team | 0/1", s.Type("show"));

        // A save at NbStoryLevels shows the closing text instead of goals.
        s = new Session().Saved(ZGGame.NbStoryLevels).Resume();
        s.Type("pick ListMenu 0", "wait 1");
        Assert.Contains("NotepadObjectivesObjectives: No more objective | Research terminated", s.Type("show"));
    }

    [Fact]
    public void EachOptionTogglesShowsItsStateIsSavedAndApplied()
    {
        Session s = new Session().Saved(7).Resume();
        // Music, voices and subtitles are turned off, and sounds is left as it was.
        s.Type("pick ListMenu 6", "wait 1", "tap NotepadOptionsMusicCB", "tap NotepadOptionsVoicesCB", "tap NotepadOptionsSubtitlesCB");
        Assert.False(s.Info.m_bMusic);
        Assert.Equal(1, s.Game.m_NotepadOptionsMusicCB.StateNum); // 1 is off
        Assert.Equal(0, s.Game.m_NotepadOptionsSoundsCB.StateNum);
        Assert.Equal(0, PlayerPrefs.GetInt("m_bMusic"));
        // Turning music and voices off shows at once as a volume of 0 on their sources.
        Assert.Equal(0, s.Game.m_MusicSoundSource.volume);
        Assert.Equal(0, s.Game.m_VoicesSoundSource.volume);
        // Opens the first research log: its voice plays, and with subtitles off no subtitle list
        // appears.
        s.Type("tap NotepadOptions/BackButton", "wait 1", "pick ListMenu 5", "wait 1", "pick ListData 1", "wait 1", "pick ListDataLogs 0", "wait 2");
        string screen = s.Type("show");
        Assert.Contains("voice: ResearchLog0", screen);
        Assert.DoesNotContain("SubtitlesList", screen);
        // Tapping subtitles again turns them back on, and PlayerPrefs holds 1 straight away.
        s.Type("tap RecorderBackButton", "wait 1", "tap BackToDataButton", "wait 1", "tap BackToMenuButton", "wait 1", "pick ListMenu 6", "wait 1", "tap NotepadOptionsSubtitlesCB");
        Assert.True(PlayerPrefs.GetInt("m_bSubtitles") == 1);
    }

    [Fact]
    public void TheDataPagesShowTheSpecimenLogsTapesNotesAchievementsStatsAndCredits()
    {
        Session s = new Session().Saved(7, info =>
        {
            info.m_iZombie = 2; // a woman
            info.m_iZombieBackground = 1;
            info.m_iSpecimenResearchLevel = 1;
            info.m_iTotalNotes = 1;
            info.m_completedAchievements[1] = true;
        }).Resume();
        s.Type("pick ListMenu 5", "wait 1", "pick ListData 0", "wait 1");
        Assert.Contains("NotepadSpecimenDetails: The specimen had a receipt from a veterinarian visit, she seems to like animals |  | Appropriate Items: ", s.Type("show"));
        s.Type("tap NotepadSpecimen/BackButton", "wait 1", "pick ListData 1", "wait 1");
        Assert.Equal(7, s.Game.m_ListDataLogs.Count); // one for each level passed
        s.Type("pick ListDataLogs 1", "wait 2");
        string screen = s.Type("show");
        Assert.Contains("Recorder/RecorderTapeText: My First | Specimen", screen);
        Assert.Contains("SubtitlesList/SubtitleLinePrefab/Text: Day 1.", screen);
        s.Type("wait 30");
        Assert.Equal(ZGGame.Section_DataLogs, s.Section); // back to the list when the log ends
        s.Type("tap BackToDataButton", "wait 1", "pick ListData 2");
        Assert.Equal("NoAlphaTapeYetVoice", s.Game.m_VoicesSoundSource.clip.name); // no tape owned
        s.Type("pick ListData 3", "wait 1", "pick ListDataNotes 0", "wait 1");
        Assert.Equal(ZGGame.Section_Note, s.Section);
        s.Type("tap NotepadAlphaNotepad/BackButton", "wait 1");
        Assert.Equal(ZGGame.Section_DataNotes, s.Section);

        s.Type("tap BackToDataButton", "wait 1", "pick ListData 4", "wait 1");
        Assert.Contains("AchievementSlot1/Description: Do a total of 250 actions.", s.Type("show"));
        // Finds, for each achievement slot, the one UIStateToggleBtn whose parent is that slot;
        // Single throws if there is none or more than one.
        UIStateToggleBtn[] boxes = s.Game.m_AchievementSlots.Select(slot => Player.FindAll<UIStateToggleBtn>().Single(b => b.transform.parent == slot.transform)).ToArray();
        // Only achievement 1 was completed on the save, so the middle one of the first three boxes
        // is in the done state.
        Assert.Equal(new[] { 1, 0, 1 }, boxes.Take(3).Select(b => b.StateNum)); // 0 is done
        Assert.False(s.Game.m_AchievementsPreviousButton.gameObject.active);
        // Taps "next" Max / NbAchievementsPerPage - 1 times, using integer division, to reach the
        // last page; for example, three pages take two taps.
        for (int page = 1; page < ZGAchievement.Max / ZGGame.NbAchievementsPerPage; page++) s.Type("tap AchievementsNextButton");
        Assert.False(s.Game.m_AchievementsNextButton.gameObject.active);
        Assert.True(s.Game.m_AchievementsPreviousButton.gameObject.active);
        s.Type("tap NotepadAchievements/BackButton", "wait 1", "pick ListData 5", "wait 1");
        float completion = s.Game.GetCompletion(); // a note and an achievement of all there is
        // FloorToInt gives an int, so the division by 10 is an integer division: a completion of
        // 0.0567 gives 56, then 5, shown as "5%".
        Assert.Contains("NotepadStatsCompletion: " + Mathf.FloorToInt(completion * 1000) / 10 + "%", s.Type("show"));
        s.Info.m_iTotalActions = 100000; // actions count up to the story's total only
        int actions = ZGGame.ActionGoals.Cast<int>().Sum();
        // The expected value scales the first reading by (2 + actions) / 2, as if the note and the
        // achievement were two units and the capped actions added one unit each, within 0.0001.
        Assert.InRange(s.Game.GetCompletion(), completion * (1 + actions / 2f) - 0.0001f, completion * (1 + actions / 2f) + 0.0001f);
        s.Type("tap NotepadStats/BackButton", "wait 1", "pick ListData 6", "wait 1");
        Assert.Contains("NotepadCreditsLeft: Programming", s.Type("show"));
        s.Type("tap NotepadCredits/BackButton", "wait 1");
        Assert.Equal(ZGGame.Section_Data, s.Section);
    }

    [Fact]
    public void MessageBoxesComeOneAtATimeAndAnAchievementPays()
    {
        Session s = new Session().Saved(7, info => info.m_bSeenCheckObjectivesMessage = true).Resume();
        int points = s.Info.m_iPoints;
        s.Game.ShowLabMessageBox("First", "One", "");
        s.Game.CompleteAchievement(0);
        // The reward is added at once, before the achievement's box is shown.
        Assert.Equal(points + (int)ZGAchievement.m_Rewards[0], s.Info.m_iPoints);
        s.Type("wait 1");
        string screen = s.Type("show");
        Assert.Contains("Game/MessageBox/Title: First", screen);
        // The achievement's box waits while the first box is up.
        Assert.DoesNotContain("Achievement", screen);
        s.Type("wait 4");
        screen = s.Type("show");
        // Four seconds later the first box has gone and the achievement's box has taken its place.
        Assert.Contains("Game/MessageBox/Title: Achievement", screen);
        Assert.Contains("Game/MessageBox/Points: " + ZGAchievement.m_Rewards[0] + " RP", screen);
        s.Type("wait 5");
        // Five seconds after that the queue is empty and the box is hidden.
        Assert.False(s.Game.m_MessageBox.active);
    }
}
