/*
 * Boots on an empty save and checks the title menu: New Game shown and wired to ZGGame, Resume
 * hidden, the specimen loaded but inactive, and an unknown tap target printed as an error.
 */
using Xunit;

public class StartTests
{
    [Fact]
    public void FromTheIntroTheStartReachesTheMainMenu()
    {
        Session s = new Session().Start();
        Assert.Equal(ZGGame.Mode_Menu, s.Game.m_iMode);
        Assert.True(s.Game.m_MenuNewGameButton.gameObject.active);
        Assert.Same(s.Game, s.Game.m_MenuNewGameButton.scriptWithMethodToInvoke);
        // Resume stays hidden because the empty save has no game to resume.
        Assert.False(s.Game.m_MenuResumeButton.gameObject.active);
        Assert.True(s.Game.m_Zombie);
        Assert.False(s.Game.m_Zombie.gameObject.active); // no specimen chosen yet
        Assert.NotNull(s.Game.GetAnimFromData("Idle_normal_1"));
        Assert.Equal("Game/MenuNewGameButton/Text: New Game\nmusic: AllMusicsNormal0\n", s.Type("show"));
        Assert.StartsWith("error: tap Nothing", s.Type("tap Nothing"));
    }
}
