/*
 * Checks the research section end to end: item details tabs, researching a locked item,
 * techniques, cancelling with a refund, the specimen's two research levels, and alpha tapes and
 * notes. Lab resumes a level-7 save, where every research is open, with 250 points, and waits for
 * the objectives hint to clear. Costs and timings are then checked against the points left and the
 * percentage reached. Pick finds a list row by the data it holds, so a test does not depend on row
 * order.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class ResearchTests
{
    /// <summary>A game at story level 7, where every research is open, with points to spend.</summary>
    static Session Lab(System.Action<ZGPlayerInfo> edit = null)
    {
        // The edit runs after the points are set, so a caller can override them, as
        // TheSpecimenIsResearchedToItsLastLevel does with 600.
        Session s = new Session().Saved(7, info => { info.m_iPoints = 250; edit?.Invoke(info); }).Resume();
        s.Type("wait 5"); // the objectives hint's box goes
        return s;
    }

    [Fact]
    public void ItemDetailsShowTheTabsAndStartTheNextResearch()
    {
        Session s = Lab();
        // Row 3 of the menu lists objects, and holding row 0 opens its details, here the Book.
        s.Type("pick ListMenu 3", "wait 1", "hold ListObjects 0", "wait 1");
        string screen = s.Type("show");
        Assert.Contains("Game/Notepad/NotepadItemDetails/NotepadItemDetailsItemName: Book", screen);
        Assert.Contains("Game/DirectSpecimenStats: Specimen Data | Mood: 50% | Humanity: 0% | Hunger: 50%", screen);
        Assert.Contains("NotepadItemDetailsItemDescription: Description |  | ", screen);
        // A tab button with no handler marks the tab in view. Tapping Basic moves that mark from
        // Basic to Info.
        Assert.Null(s.Game.m_NotepadItemDetailsInfoButton.scriptWithMethodToInvoke); // the tab in view
        s.Type("tap NotepadItemDetailsBasicButton");
        Assert.DoesNotContain("NotepadItemDetailsItemDescription: Description", s.Type("show"));
        Assert.Null(s.Game.m_NotepadItemDetailsBasicButton.scriptWithMethodToInvoke);
        Assert.Same(s.Game, s.Game.m_NotepadItemDetailsInfoButton.scriptWithMethodToInvoke);
        // Research started from the details page is charged m_iResearchCost at once.
        s.Type("tap NotepadItemDetailsResearch");
        Assert.Equal("Book", s.Info.m_szResearchName);
        Assert.Equal(250 - s.Info.m_iResearchCost, s.Info.m_iPoints);
        s.Type("tap NotepadItemDetails/BackButton", "wait 1");
        Assert.Equal(ZGGame.Section_Objects, s.Section);
    }

    static string Pick(UIScrollList list, object data)
    {
        // First throws when no row carries the data. Static object.Equals compares by value, so a
        // boxed constant matches a row holding the same value.
        int i = Enumerable.Range(0, list.Count).First(n => Equals(((UIListItemContainer)list.GetItem(n)).Data, data));
        return "pick " + list.name + " " + i;
    }

    [Fact]
    public void ResearchingALockedItemUnlocksIt()
    {
        // Level 0 leaves the Axe locked and open to research, and research cost level 1 cuts its
        // price.
        Session s = Lab(info => { info.UnlockItem("Axe", 0); info.UnlockTechnique(ZGGame.Technique_ResearchCost, 1); });
        s.Type("pick ListMenu 4", "wait 1");
        // The count in brackets is the number of researchable items, here only the Axe.
        Assert.Contains("Game/ListResearch/MenuItemResearchItemsPrefab/Name: Items (1)", s.Type("show"));
        s.Type("pick ListResearch 0", "wait 1");
        string screen = s.Type("show");
        Assert.Contains("ItemPanelPrefab/Name:  | Axe", screen);
        Assert.Contains("ItemPanelPrefab/Cost: 90 RP", screen); // 100 RP, less the research cost technique's 10%
        s.Type("pick ListResearchItems 0");
        // 250 - 90 = 160 points left.
        Assert.Equal(160, s.Info.m_iPoints);
        Assert.Equal(ZGGame.Section_ResearchInProgress, s.Section);
        s.Type("wait 30");
        // At 1/60 per second, 30 s gives 0.5, shown as 50%.
        Assert.Contains("Game/ResearchPanel/ResearchPanelPercentage: 50%", s.Type("show")); // 1/60 a second
        // The extra 0.1 s takes the total past 60 s, so the research completes.
        s.Type("wait 30.1");
        Assert.True(s.Game.m_VoicesSoundSource.isPlaying); // the research completed voice
        s.Type("tap ReviewResearchButton", "wait 1");
        Assert.Equal(1, s.Info.GetItemLevel("Axe"));
        Assert.Contains("NotepadItemDetailsItemName: Axe", s.Type("show"));
        // A finished and reviewed research clears the saved research name.
        Assert.Equal("", PlayerPrefs.GetString("m_szResearchName"));
    }

    [Fact]
    public void ATechniqueIsResearchedFasterWithResearchSpeedAndReviewedOnItsNote()
    {
        Session s = Lab(info => info.UnlockTechnique(ZGGame.Technique_ResearchRate, 1));
        s.Type("pick ListMenu 4", "wait 1", "pick ListResearch 1", "wait 1");
        s.Type(Pick(s.Game.m_ListResearchTechniques, ZGGame.Technique_MaxRP));
        // 250 - 250 = 0, so the full budget goes on level 2 of MaxRP.
        Assert.Equal(0, s.Info.m_iPoints); // level 2 costs 250 RP
        s.Type("wait 20");
        // 0.5 after 20 s is 1/40 per second, which is 1.5 times the base 1/60.
        Assert.Equal(0.5f, s.Info.m_fResearchPercentage, 2); // 1.5 times as fast
        s.Type("wait 20.1", "tap ReviewResearchButton", "wait 1");
        Assert.Equal(2, (int)s.Info.m_Techniques[ZGGame.Technique_MaxRP]);
        // The review shows the technique's note with its new level's effect.
        Assert.Contains("NotepadNotepadNoteNote: By optimizing my general workflow, I'm now able to tackle research projects of larger scales. |  | My max RP is now 500 RP", s.Type("show"));
    }

    [Fact]
    public void CancellingAResearchRefundsIt()
    {
        Session s = Lab();
        s.Type("pick ListMenu 4", "wait 1", "pick ListResearch 2", "wait 5");
        // Specimen research cost 100 RP (250 - 150), charged when it starts.
        Assert.Equal(150, s.Info.m_iPoints);
        s.Type("tap CancelResearchButton");
        // Cancelling refunds the whole 100 and returns to the research list.
        Assert.Equal(250, s.Info.m_iPoints);
        Assert.Equal(ZGGame.Section_Research, s.Section);
        Assert.Equal("", s.Info.m_szResearchName);
    }

    [Fact]
    public void TheSpecimenIsResearchedToItsLastLevel()
    {
        // 600 points pay for both specimen levels, 100 RP then 500 RP.
        Session s = Lab(info => { info.UnlockTechnique(ZGGame.Technique_MaxRP, 2); info.m_iPoints = 600; });
        // 61 s covers a research that runs 60 s at the base rate.
        s.Type("pick ListMenu 4", "wait 1", "pick ListResearch 2", "wait 61", "tap ReviewResearchButton", "wait 1");
        Assert.Equal(1, s.Info.m_iSpecimenResearchLevel);
        Assert.Equal(ZGGame.Section_DataSpecimen, s.Section);
        Assert.Contains("NotepadSpecimenMood: 50%", s.Type("show"));
        s.Type("tap NotepadSpecimen/BackButton", "wait 1", "pick ListMenu 4", "wait 1", "pick ListResearch 2", "wait 61", "tap ReviewResearchButton");
        Assert.Equal(0, s.Info.m_iPoints); // 100 RP, then 500 RP
        Assert.Equal(2, s.Info.m_iSpecimenResearchLevel);
        // Reaching level 2 counts the specimen as fully researched.
        Assert.Equal(1, s.Info.m_iFullResearchSpecimens);
        s.Type("tap NotepadSpecimen/BackButton", "wait 1", "pick ListMenu 4", "wait 1", "pick ListResearch 2");
        // A third try is refused with a voice, and the section stays on the research list.
        Assert.Equal("NoSpecimenDataToResearchVoice", s.Game.m_VoicesSoundSource.clip.name);
        Assert.Equal(ZGGame.Section_Research, s.Section);
    }

    [Fact]
    public void AlphaTapesAndNotesAreFoundUpToTheLevelsGoal()
    {
        // AlphaTapeUnlockOrder must hold each of 0 to 26 exactly once.
        Assert.Equal(Enumerable.Range(0, 27), ZGGame.AlphaTapeUnlockOrder.Cast<int>().OrderBy(t => t)); // each tape once
        Session s = Lab();
        s.Type("pick ListMenu 4", "wait 1", "pick ListResearch 3", "wait 61", "tap ReviewResearchButton", "wait 1");
        // The tape cost 50 RP (250 - 200).
        Assert.Equal(200, s.Info.m_iPoints);
        string screen = s.Type("show");
        Assert.Contains("Recorder/RecorderTapeText: Psycho Test | Completed", screen);
        Assert.Contains("voice: AlphaTape10", screen);
        s.Type("tap RecorderBackButton", "wait 1", "pick ListMenu 4", "wait 1", "pick ListResearch 3");
        // A level needing one tape refuses a second while the goal is already met.
        Assert.Equal("EnoughAlphaTapesForObjectivesVoice", s.Game.m_VoicesSoundSource.clip.name); // level 7 asks for one tape
        // Row 4 researches a note, which opens on the note's page once reviewed.
        s.Type("pick ListResearch 4", "wait 61", "tap ReviewResearchButton", "wait 1");
        Assert.Contains("NotepadAlphaNotepadNoteTitle: ", s.Type("show"));
        Assert.Equal(1, s.Info.m_iTotalNotes);
        Assert.Equal(ZGGame.Section_Note, s.Section);
        // With no points left, specimen research is refused and the section stays on Research.
        s.Info.m_iPoints = 0;
        s.Type("tap NotepadAlphaNotepad/BackButton", "wait 1", "pick ListMenu 4", "wait 1", "pick ListResearch 2");
        Assert.Equal(ZGGame.Section_Research, s.Section); // not enough points for the specimen
    }
}
