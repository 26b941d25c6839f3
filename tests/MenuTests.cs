/*
 * Drives the title menu, the storage room and the in-game menu through Session's typed commands
 * ("tap", "pick", "wait", "show"), then checks both the game's fields and the text that "show"
 * prints. Each test builds its own Session. Start alone boots on an empty save. Saved writes a
 * save at a story level with specimen 3 chosen, and Resume then enters play. Because Saved chooses
 * a specimen, New Game over such a save must be confirmed first.
 */
using UnityEngine;
using Xunit;

public class MenuTests
{
    [Fact]
    public void NewGamePlaysTheFirstLogThenOffersTheStorageRoom()
    {
        // With no save there is no specimen, so New Game starts the first log at once, without the
        // confirmation dialog that NewGameOverASpecimenAsksFirst meets.
        Session s = new Session().Start();
        s.Type("tap MenuNewGameButton");
        Assert.Equal(1, s.Info.GetItemLevel("Pistol"));
        // m_ItemsAmmo runs parallel to m_Items, so the pistol's rounds are read at the pistol's
        // index in the item list.
        Assert.Equal(12, s.Info.m_ItemsAmmo[s.Info.m_Items.IndexOf("Pistol")]);
        Assert.Contains("voice: ResearchLog0", s.Type("show"));
        s.Type("wait 16"); // the room's slide: 5 s of delay, then 10 s
        Assert.Equal(ZGGame.Mode_Play, s.Game.m_iMode);
        string screen = s.Type("show");
        // "show" prints a newline inside a text as " | ", so this tape title is two lines on
        // screen.
        Assert.Contains("Recorder/RecorderTapeText: The | Arrival", screen);
        Assert.Contains("Recorder/RecorderTapeMode: Record", screen);
        Assert.Contains("SubtitlesList/SubtitleLinePrefab/Text: My name is Dr. Allen C. Tyler.", screen);
        s.Type("wait 15"); // the log's end
        // Once the log ends, the storage room prompt is the first line "show" prints.
        Assert.StartsWith("Game/SelectNewZombie/Text: Storage Room\n", s.Type("show"));
        // The finished first log is saved at once as story level 1.
        Assert.Equal(1, PlayerPrefs.GetInt("m_iStoryLevel"));
    }

    [Fact]
    public void NewGameOverASpecimenAsksFirst()
    {
        // Saved sets m_iZombie to 3, and that chosen specimen is what makes New Game ask first.
        Session s = new Session().Saved(2);
        s.Type("tap MenuNewGameButton");
        Assert.Contains("ConfirmationDialog/Title: New Game", s.Type("show"));
        s.Type("tap ConfirmationDialog/NoButton");
        // No only closes the dialog and leaves Saved's specimen in place.
        Assert.False(s.Game.m_ConfirmationDialog.active);
        Assert.Equal(3, s.Info.m_iZombie);
        s.Type("tap MenuNewGameButton", "tap ConfirmationDialog/YesButton");
        // Yes clears the specimen to -1 and the story level to 0, then plays the first log as a
        // fresh game does.
        Assert.Equal(-1, s.Info.m_iZombie);
        Assert.Equal(0, s.Info.m_iStoryLevel);
        Assert.Contains("voice: ResearchLog0", s.Type("show"));
    }

    [Fact]
    public void ResumeSlidesToTheMenuOrToTheStorageRoomForADeadSpecimen()
    {
        Session s = new Session().Saved(2).Resume();
        Assert.Equal(ZGGame.Mode_Play, s.Game.m_iMode);
        Assert.Equal(ZGGame.Section_Menu, s.Section);
        Assert.Contains("Game/ListMenu/Weapons/Text: Weapons", s.Type("show"));

        // A single bullet in the head on the save makes Resume land in the storage room
        // (Mode_SelectZombie) instead of the menu.
        s = new Session().Saved(2, info => info.m_HeadDamageInfo.m_iBullets = 1).Resume();
        Assert.Equal(ZGGame.Mode_SelectZombie, s.Game.m_iMode);
        Assert.Contains("Game/AcceptZombieButton/AcceptZombieButtonText: Accept", s.Type("show"));
    }

    [Fact]
    public void TheStorageRoomWrapsOverTheSpecimensAndAcceptStartsPlay()
    {
        Session s = new Session().Saved(2, info => info.m_LeftLegDamageInfo.m_iHealth = info.m_RightLegDamageInfo.m_iHealth = 0).Resume();
        // The storage room shows a specimen at mood 50 with full leg health, not the zero-health
        // legs that were saved.
        Assert.Equal(50, s.Info.m_fMood);
        Assert.Equal(100, s.Info.m_LeftLegDamageInfo.m_iHealth);
        // Starting on the last index forces Next to wrap around.
        s.Info.m_iZombie = ZGGame.NbZombies - 1;
        s.Type("tap NextZombieButton", "tap PreviousZombieButton"); // a slide takes the buttons away
        // The first tap's slide clears both buttons' handlers, so the Previous tap in the same
        // call does nothing and only Next counts.
        Assert.Null(s.Game.m_NextZombieButton.scriptWithMethodToInvoke);
        s.Type("wait 1.5");
        // Next from NbZombies - 1 wraps to 0.
        Assert.Equal(0, s.Info.m_iZombie);
        Assert.Equal("Zombie12", s.Game.m_Zombie.name); // ZombieOrder maps selection 0 to bundle 12
        s.Type("tap PreviousZombieButton", "wait 1.5");
        // Previous from 0 wraps back to NbZombies - 1.
        Assert.Equal(ZGGame.NbZombies - 1, s.Info.m_iZombie);
        s.Type("tap AcceptZombieButton", "wait 1");
        Assert.Equal(ZGGame.Mode_Play, s.Game.m_iMode);
        // Accept writes the chosen index to the saved prefs as well as starting play.
        Assert.Equal(ZGGame.NbZombies - 1, PlayerPrefs.GetInt("m_iZombie"));
    }

    [Fact]
    public void TheMenuOpensEachSectionAndItsBackButtonReturns()
    {
        Session s = new Session().Saved(4).Resume();
        // Menu rows as the asserts use them: 1 weapons, 2 food, 4 research, 5 title, 6 options.
        s.Type("pick ListMenu 1", "wait 1");
        Assert.Equal(ZGGame.Section_Weapons, s.Section);
        Assert.Contains("Game/ListWeapons/ListItem/ItemPanelPrefab/Name:  | Pistol", s.Type("show"));
        s.Type("tap BackToMenuButton", "wait 1", "pick ListMenu 2", "wait 1");
        Assert.Contains("Game/ListFood/ListItem/ItemPanelPrefab/Name:  | Apple", s.Type("show"));
        s.Type("tap BackToMenuButton", "wait 1", "pick ListMenu 4", "wait 1");
        Assert.Equal(ZGGame.Section_Research, s.Section);
        s.Type("tap BackToMenuButton", "wait 1", "pick ListMenu 6", "wait 1");
        Assert.Equal(ZGGame.Section_Options, s.Section);
        // Options closes through its own notepad back button, not BackToMenuButton.
        s.Type("tap NotepadOptions/BackButton", "wait 1");
        Assert.Equal(ZGGame.Section_Menu, s.Section);

        // While results are being shown, the weapons row is refused: the section stays on the menu
        // and a voice explains why.
        s.Info.m_bShowingResults = true;
        s.Type("pick ListMenu 1");
        Assert.Equal(ZGGame.Section_Menu, s.Section);
        Assert.Equal("NoWeaponDuringShowingResultsVoice", s.Game.m_VoicesSoundSource.clip.name);
    }

    [Fact]
    public void MenuLeadsBackToTheTitle()
    {
        Session s = new Session().Saved(2).Resume();
        // Row 5 leaves play for the title, and after 4 s the title offers Resume above New Game.
        s.Type("pick ListMenu 5", "wait 4");
        Assert.Equal(ZGGame.Mode_Menu, s.Game.m_iMode);
        Assert.StartsWith("Game/MenuResumeButton/Text: Resume\nGame/MenuNewGameButton/Text: New Game\n", s.Type("show"));
        s.Type("tap MenuResumeButton", "wait 4");
        Assert.Equal(ZGGame.Mode_Play, s.Game.m_iMode);
    }
}
