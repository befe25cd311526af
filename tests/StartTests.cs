// Title, new game, continue, change club.
using UnityStandIn;
using Xunit;
using static Session;

/// <summary>
/// These tests cover the title screen, the opening scenes before a club is named, saves kept across
/// restarts, and club changes.
/// </summary>
public class StartTests
{
    [Fact]
    public void FirstStartAsksForTheLanguageThenShowsStart()
    {
        // A fresh Session has an empty save, so the language panel shows.
        using var s = new Session();
        Assert.True(Shown("TitleManager.languagePanel"));
        s.Run("call TitleManager ButtonSelectLanguage 2");
        // Language 2 shows the Korean logo. The start button stays hidden for one second.
        Assert.True(Shown("TitleManager.logoImg_kr"));
        Assert.False(Shown("TitleManager.buttonStart"));
        s.Run("wait 1");
        Assert.True(Shown("TitleManager.buttonStart"));
        s.Run("call TitleManager ButtonStart");
        Assert.Equal("Main", Engine.ActiveScene);
    }

    [Fact]
    public void LaterStartSkipsTheLanguagePanel()
    {
        using var s = new Session();
        // The chosen language is saved, so after a restart the panel is skipped and the English
        // logo of language 1 shows.
        s.Run("call TitleManager ButtonSelectLanguage 1");
        s.Restart();
        Assert.False(Shown("TitleManager.languagePanel"));
        Assert.True(Shown("TitleManager.logoImg_en"));
        s.Run("wait 1");
        Assert.True(Shown("TitleManager.buttonStart"));
    }

    [Fact]
    public void NewGameNamesTheClubAndStartsTheTutorial()
    {
        // The tutorial opens at direction 0 once the club is named.
        using var s = NewGame();
        Assert.Equal("Seoul FC", Text("DataManager.playerTeamTxt"));
        Assert.Equal("Seoul FC", Text("LeagueManager.teamInfo[0].teamInfoTxt[1]"));
        Assert.Equal("Lv.1", Text("DataManager.fameLevelTxt"));
        Assert.Equal("5000", Text("DataManager.moneyTxt"));
        Assert.Equal("100/100", Text("DataManager.healthTxt"));
        Assert.Equal("5", Text("DataManager.drinkTxt"));
        Assert.Equal("5", Text("DataManager.goldenBallTxt"));
        Assert.False(Shown("DataManager.selectTeamPanel"));
        Assert.True(Shown("TutorialManager.tutoDirection[0]"));
    }

    [Fact]
    public void EmptyClubNameShowsTheNoticeForAMoment()
    {
        using var s = new Session();
        s.Run("call TitleManager ButtonSelectLanguage 1", "wait 1", "call TitleManager ButtonStart");
        for (int i = 0; i < 4; i++) s.Run("call DataManager ButtonNextScene");
        Assert.True(Shown("DataManager.selectTeamPanel"));
        // Completing with no club name shows the notice for 1.5 seconds and then leaves the team
        // selection panel open.
        s.Run("call DataManager ButtonCompleteTeamInfo");
        Assert.True(Shown("DataManager.teamNoticePanel"));
        s.Run("wait 1.5");
        Assert.False(Shown("DataManager.teamNoticePanel"));
        Assert.True(Shown("DataManager.selectTeamPanel"));
    }

    [Fact]
    public void QuitBeforeTheClubIsNamedStartsTheOpeningAgain()
    {
        using var s = new Session();
        // Only one of the four opening scenes is passed before the restart, so the opening begins
        // again from its first image.
        s.Run("call TitleManager ButtonSelectLanguage 1", "wait 1", "call TitleManager ButtonStart", "call DataManager ButtonNextScene");
        s.Restart();
        s.Run("wait 1", "call TitleManager ButtonStart");
        Assert.True(Shown("DataManager.openingImgs[0]"));
    }

    [Fact]
    public void QuitAndStartAgainBringsTheGameBack()
    {
        using var s = NewGame();
        // The reset spends one golden ball, 5 to 4. After the restart that count and the club are
        // still there, and the cutscene panel does not show.
        s.Run("call MentorManager ButtonGoldenBallReset");
        s.Restart();
        s.Run("wait 1", "call TitleManager ButtonStart");
        Assert.False(Shown("DataManager.cutScenePanel"));
        Assert.Equal("Seoul FC", Text("DataManager.playerTeamTxt"));
        Assert.Equal("4", Text("DataManager.goldenBallTxt"));
        Assert.Equal("Seoul FC", Text("LeagueManager.teamInfo[0].teamInfoTxt[1]"));
    }

    [Fact]
    public void TimeAwayGivesDrinksAndGoldenBallsUpToFive()
    {
        using var s = NewGame();
        // 1260 seconds away, or 21 minutes, add two drinks and two golden balls, 5 to 7, and show
        // the bonus panel.
        s.Run("pause", "wait 1260", "resume");
        Assert.Equal("7", Text("DataManager.drinkTxt"));
        Assert.Equal("7", Text("DataManager.goldenBallTxt"));
        Assert.True(Shown("DataManager.bonusRewardPanel"));

        s.Player.Quit();
        // Two hours away add only five: drinks go from 7 to 12 and the bonus reads + 5.
        Engine.Wait(7200);
        s.Start();
        s.Run("wait 1", "call TitleManager ButtonStart");
        Assert.Equal("12", Text("DataManager.drinkTxt"));
        Assert.Equal("+ 5", Text("DataManager.bonusGoldenBallTxt"));
    }

    [Fact]
    public void ChangingClubCostsThreeHundredGoldenBalls()
    {
        using var s = NewGame();
        s.Run("call DataManager ButtonChangeSelectTeam 3", "type DataManager.teamChangeNameInput Busan");
        s.Run("call DataManager ButtonCompleteChangeTeamInfo");
        // With five golden balls the change is refused and the club keeps its name.
        Assert.True(Shown("DataManager.goldNoticePanel"));
        Assert.Equal("Seoul FC", Text("DataManager.playerTeamTxt"));

        Get<DataManager>().SetGoldenBall(305);
        s.Run("call DataManager ButtonCompleteChangeTeamInfo");
        // With 305 golden balls the change goes through and takes 300, leaving 5. The league table
        // gets the new name too.
        Assert.Equal("Busan", Text("DataManager.playerTeamTxt"));
        Assert.Equal("5", Text("DataManager.goldenBallTxt"));
        Assert.Equal("Busan", Text("LeagueManager.teamInfo[0].teamInfoTxt[1]"));
        Assert.False(Shown("DataManager.selectChangeTeamPanel"));
    }

    [Fact]
    public void EmptyNewClubNameShowsTheNoticeAndCancelCloses()
    {
        using var s = NewGame();
        Get<DataManager>().SetGoldenBall(305);
        s.Run("call DataManager ButtonChangeSelectTeam 3", "call DataManager ButtonCompleteChangeTeamInfo");
        // An empty name shows the notice before any golden balls are taken, so 305 remain.
        Assert.True(Shown("DataManager.teamNoticePanel"));
        Assert.Equal("305", Text("DataManager.goldenBallTxt"));
        s.Run("call DataManager ButtonChangeTeamCancel");
        Assert.False(Shown("DataManager.selectChangeTeamPanel"));
    }
}
