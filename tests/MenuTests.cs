// Mini-game, missions, settings, ranking, tutorial, exit and reset, language.
using TutorialDesigner;
using UnityEngine;
using UnityStandIn;
using Xunit;
using static Session;

/// <summary>
/// Each test starts from Session.NewGame. The club is named Seoul FC, the language is English, and
/// a new game has 5000 money, 100 stamina, 5 drinks and 5 golden balls, as StartTests checks.
/// </summary>
public class MenuTests
{
    [Fact]
    public void MiniGameScoresKicksAtHeadKneeAndFootAndPaysByScore()
    {
        using var s = NewGame();
        // Nine stamina is below ten percent of the 100 maximum, so the start is refused and the
        // notice text is shown.
        Get<DataManager>().SetHealth(9);
        s.Run("call MiniGameManager ButtonStartMiniGame");
        Assert.Equal("You must have at least 10 % of your total stamina.", Text("MiniGameManager.noticeTxt"));

        Get<DataManager>().SetHealth(100);
        s.Run("call MiniGameManager ButtonShowMiniGame", "call MiniGameManager ButtonStartMiniGame");
        Assert.True(Shown("MiniGameManager.countPanel"));
        // The count panel needs four seconds before it reads GO!, and the ball appears half a
        // second after that.
        s.Run("wait 4");
        Assert.Equal("GO!", Text("MiniGameManager.countTxt"));
        s.Run("wait 0.5");
        Assert.True(Shown("MiniGameManager.soccerBall"));
        s.Run("set MiniGameManager.isHeader true", "click MiniGameManager.kickButton");
        // A second click straight after a kick is refused. The 0.6 second waits after each kick
        // let the button take a click again.
        Assert.Contains("refused", s.Run("click MiniGameManager.kickButton"));
        s.Run("wait 0.6", "set MiniGameManager.isHeader false");
        // A header scores one point. The knee kick plus three foot kicks then bring the total to
        // 12, so those four kicks add 11 between them.
        Assert.Equal("1", Text("MiniGameManager.gameScoreTxt"));
        s.Run("set MiniGameManager.isKnee true", "click MiniGameManager.kickButton", "wait 0.6", "set MiniGameManager.isKnee false");
        s.Run("set MiniGameManager.isFoot true");
        for (int i = 0; i < 3; i++) s.Run("click MiniGameManager.kickButton", "wait 0.6");
        Assert.Equal("12", Text("MiniGameManager.gameScoreTxt"));
        // While paused the time scale is zero, so the ten seconds waited here do not move the game
        // on.
        s.Run("call MiniGameManager ButtonPause", "wait 10");
        Assert.Equal(0f, Time.timeScale);
        s.Run("call MiniGameManager ButtonUnpause", "wait 100");
        Assert.True(Shown("MiniGameManager.endGamePanel"));
        Assert.Equal("1B7000", Text("DataManager.moneyTxt"));
        Assert.Equal("12", Text("MiniGameManager.bestScoreTxt"));
        Assert.Equal("0/100", Text("DataManager.healthTxt"));
        // ButtonEndGame with 1 returns to the main canvas after a plain game. The betting test
        // passes 2 after a bet.
        s.Run("call MiniGameManager ButtonEndGame 1");
        Assert.True(Shown("MiniGameManager.mainCanvas"));
    }

    [Fact]
    public void BettingPaysTheTargetsMultipleOrLosesTheStake()
    {
        using var s = NewGame();
        // 5,000,000 is shown as 500B, as the stake arithmetic below bears out: 500B less the 200B
        // staked leaves 300B.
        Get<DataManager>().SetMoney(5000000);
        s.Run("call MiniGameManager ButtonStartBettingGame", "slide MiniGameManager.betMoneySlider 2");
        Assert.Equal("200B", Text("MiniGameManager.betMoneyTxt"));
        s.Run("call MiniGameManager ButtonNoticeBet");
        Assert.Equal("Please select\na goal score.", Text("MiniGameManager.noticeTxt"));
        s.Run("call MiniGameManager SelectBetTarget 1", "call MiniGameManager ButtonNoticeBet");
        // Target 1 pays twice the stake, so 200B staked shows a 400B reward.
        Assert.Equal("400B", Text("MiniGameManager.betRewardMoneyNoticeTxt"));
        s.Run("call MiniGameManager ButtonBetStart");
        Assert.Equal("300B", Text("DataManager.moneyTxt"));
        s.Run("wait 5", "set MiniGameManager.isFoot true");
        // The 34 foot kicks reach the score that target 1 asks for, so the bet wins once the ball
        // finally drops.
        for (int i = 0; i < 34; i++) s.Run("call MiniGameManager ButtonKickBall", "wait 0.5");
        // Each 25 points passed, in steps of 3, makes the ball fall faster.
        Assert.Equal(1.4f, Get<MiniGameManager>().ballRigid.gravityScale, 3);
        s.Run("wait 100");
        Assert.True(Shown("MiniGameManager.successBetPanel"));
        // The win adds the 400B reward to the 300B left after the stake, giving 700B.
        Assert.Equal("700B", Text("DataManager.moneyTxt"));

        // Drinking before the second bet restores the stamina.
        s.Run("call MiniGameManager ButtonEndGame 2", "call DrinkManager ButtonDrink", "wait 1.5");
        // No kicks are made this time, so target 4 is missed. The slider is not moved, and the
        // failed bet takes 100B from the 700B.
        s.Run("call MiniGameManager ButtonStartBettingGame", "call MiniGameManager SelectBetTarget 4", "call MiniGameManager ButtonNoticeBet", "call MiniGameManager ButtonBetStart", "wait 105");
        Assert.True(Shown("MiniGameManager.failedBetPanel"));
        Assert.Equal("600B", Text("DataManager.moneyTxt"));
    }

    [Fact]
    public void MissionRewardIsCollectedOnceReached()
    {
        using var s = NewGame();
        s.Run("call MissionManager ButtonMission");
        // The reward button for mission 10 stays disabled until the mission is reached.
        Assert.False(Get<MissionManager>().missionRewardButtons[10].interactable);
        // Reaching mission 10 shows the notice mark and lets the reward button take a click.
        Get<MissionManager>().CheckMission(10);
        Assert.True(Shown("MissionManager.noticeMark"));
        s.Run("click MissionManager.missionRewardButtons[10]");
        // The reward is ten golden balls, taking 5 to 15, and the reward label then reads 20. A
        // second click on the same reward is refused.
        Assert.Equal("15", Text("DataManager.goldenBallTxt"));
        Assert.Equal("20", Text("MissionManager.missionRewardTxt[10]"));
        Assert.Contains("refused", s.Run("click MissionManager.missionRewardButtons[10]"));
        s.Run("call MissionManager ButtonMissionClose");
        Assert.False(Shown("MissionManager.missionInfoPanel"));
    }

    [Fact]
    public void EveryFifthPracticeAsksForAnInterstitialAd()
    {
        using var s = NewGame();
        // CheckMission(0) counts one practice. The fifth call asks for the first interstitial ad.
        for (int i = 0; i < 4; i++) Get<MissionManager>().CheckMission(0);
        Assert.Equal(0, Get<AdmobManager>().interstitialRequests);
        Get<MissionManager>().CheckMission(0);
        Assert.Equal(1, Get<AdmobManager>().interstitialRequests);
        // Seven more calls make twelve in all. Only the tenth asks again, so the count is 2.
        for (int i = 0; i < 7; i++) Get<MissionManager>().CheckMission(0);
        Assert.Equal(2, Get<AdmobManager>().interstitialRequests);
    }

    [Fact]
    public void SettingsSoundShareQnAAndCouponsOnce()
    {
        using var s = NewGame();
        s.Run("call SettingManager ButtonSettingOpen", "call SettingManager ButtonSoundOnOff");
        // The sound toggle mutes the effects audio source.
        Assert.True(Get<SoundManager>().sfxAudioSource.mute);
        s.Run("call SettingManager ButtonShare", "call SettingManager ButtonQnA");
        // Share counts one request on the Facebook manager, and the QnA button opens a page
        // recorded in Application.OpenedURLs.
        Assert.Equal(1, Get<FbManager>().shareRequests);
        Assert.Contains("https://www.facebook.com/fenrenex", Application.OpenedURLs);

        // WELCOME adds 30 golden balls, 5 to 35, shown after a 1.5 second wait.
        s.Run("call SettingManager ButtonOpenCoupon", "type SettingManager.couponEnterInputTxt WELCOME", "call SettingManager ButtonConfirmCoupon", "wait 1.5");
        Assert.Equal("35", Text("DataManager.goldenBallTxt"));
        s.Run("type SettingManager.couponEnterInputTxt WELCOME", "call SettingManager ButtonConfirmCoupon");
        // Entering a coupon already used is refused with one error text, and an unknown code gets
        // a different one.
        Assert.Equal("이미 입력된 쿠폰입니다.", Text("SettingManager.errorMessageTxt"));
        s.Run("type SettingManager.couponEnterInputTxt NOPE", "call SettingManager ButtonConfirmCoupon");
        Assert.Equal("쿠폰 코드가 틀립니다.", Text("SettingManager.errorMessageTxt"));
        // MYJUMO gives nothing here: the count stays at 35.
        s.Run("type SettingManager.couponEnterInputTxt MYJUMO", "call SettingManager ButtonConfirmCoupon", "wait 1.5");
        Assert.Equal("35", Text("DataManager.goldenBallTxt"));

        s.Run("type SettingManager.couponEnterInputTxt 50000", "call SettingManager ButtonConfirmCoupon");
        // The 50000 coupon is checked after a restart. The count then reads 85, 50 above 35, so
        // the reward is kept in the save.
        s.Restart();
        s.Run("wait 1", "call TitleManager ButtonStart");
        Assert.Equal("85", Text("DataManager.goldenBallTxt"));
    }

    [Fact]
    public void ControlModeIsUsedAtTheNextChance()
    {
        using var s = NewGame();
        // Mode 2 marks the drag button cyan and becomes the control used at the next practice
        // chance.
        s.Run("call SettingManager ButtonPassSelectMode 2");
        Assert.Equal(Color.cyan, Get<SettingManager>().passDragModeBtn.color);
        s.Run("call PracticeManager ButtonSelectPractice 3", "call PracticeManager ButtonStartPractice", "wait 0.2", "tap 360 1100");
        // In this mode a tap alone puts no force on the ball: the first recorded force is zero.
        Assert.Equal(Vector3.zero, Get<SoccerManager>().ballRigid.forces[0]);
    }

    [Fact]
    public void RankingPostsTheScoresAndShowsTheRanks()
    {
        using var s = NewGame();
        s.Run("call RankingManager ButtonOpenRanking");
        Assert.True(Shown("RankingManager.rankingPanel"));
        // In a new game both rank labels read 1st.
        Assert.Equal("1st", Text("RankingManager.fameRankTxt"));
        Assert.Equal("1st", Text("RankingManager.skillRankTxt"));
        // The printed board line carries 5000, the starting money of a new game.
        Assert.Contains("YOUR_WEALTH_LEADERBOARD_ID: #1 local 5000", s.Run("call RankingManager ButtonShowBoard"));
        s.Run("call RankingManager ButtonCloseRanking");
        Assert.False(Shown("RankingManager.rankingPanel"));
    }

    [Fact]
    public void TutorialStepsAdvanceWithTheJobsAndTheLastGivesDrinks()
    {
        using var s = NewGame();
        // Tutorial progress is kept in PlayerPrefs under PlayerTuto and starts at 0.
        Assert.Equal(0, PlayerPrefs.GetInt("PlayerTuto"));
        Get<PracticeManager>().GetPracticeReward();
        s.Run("call MissionManager ButtonMission", "call MissionManager ButtonMissionClose");
        // Taking the practice reward and then opening and closing the missions moves the step from
        // 0 to 2.
        Assert.Equal(2, PlayerPrefs.GetInt("PlayerTuto"));
        s.Run("call TutorialManager OpenTuto 3", "call TrainManager ShowTrainInfo 0", "call TrainManager ButtonTrainStart", "wait 18");
        // Opening step 3 and finishing a training moves the step to 4. The 18 second wait covers a
        // normal training, which TrainingTests shows ending within 16 seconds.
        Assert.Equal(4, PlayerPrefs.GetInt("PlayerTuto"));
        s.Run("call DrinkManager ButtonDrink");
        Assert.Equal(5, PlayerPrefs.GetInt("PlayerTuto"));
        // A match ended by an OUT, followed by closing the result, brings up the direction for
        // step 6.
        LeagueTests.PlayMatch(s, "trigger SoccerManager.playerBall OUT");
        s.Run("call LeagueGameManager ButtonCloseResult");
        Assert.True(Shown("TutorialManager.tutoDirection[6]"));
        s.Run("call MentorManager ButtonGoldenBallReset");
        // The golden ball reset at the mentor completes step 7.
        Assert.Equal(7, PlayerPrefs.GetInt("PlayerTuto"));
        int drinks = Get<DataManager>().GetDrink();
        s.Run("call TutorialManager OpenTuto 8", "wait 3");
        // Step 8 gives five drinks after 3 seconds and fires the Tuto_8 event.
        Assert.Equal(drinks + 5, Get<DataManager>().GetDrink());
        Assert.Contains("Tuto_8", EventManager.Triggered);
        s.Run("call TutorialManager ButtonHelp 2");
        Assert.True(Shown("TutorialManager.helpPanels[2]"));
        s.Run("call TutorialManager ButtonCloseHelp 2");
        Assert.False(Shown("TutorialManager.helpPanels[2]"));
    }

    [Fact]
    public void BackKeyAsksToExitAndExitSavesTheGame()
    {
        using var s = NewGame();
        // The back key opens the exit panel instead of quitting at once.
        s.Run("key escape");
        Assert.True(Shown("ExitManager.exitPanel"));
        s.Run("call ExitManager ButtonGameExitCancel");
        Assert.False(Shown("ExitManager.exitPanel"));
        s.Run("call ExitManager ButtonGameExit");
        // Exiting stops the engine. Start then reopens the app on the same save file, and the club
        // name shows the game was saved.
        Assert.False(Engine.Running);
        s.Start();
        s.Run("wait 1", "call TitleManager ButtonStart");
        Assert.Equal("Seoul FC", Text("DataManager.playerTeamTxt"));
    }

    [Fact]
    public void ResetWipesTheSaveAndGoesBackToTitle()
    {
        using var s = NewGame();
        // The reset wipes the save, so the title comes back with the language panel of a first
        // start.
        s.Run("call DataManager ButtonAllDataReset");
        Assert.Equal("Title", Engine.ActiveScene);
        Assert.True(Shown("TitleManager.languagePanel"));
    }

    [Fact]
    public void EveryLabelOfMainIsInTheChosenLanguage()
    {
        using var s = NewGame();
        Assert.Equal("Condition", Text("LanguageManager.mainTxt[0]"));
        Assert.Equal("Unemployed", Text("DataManager.fameTitleTxt"));
        // Choosing language 2 reloads the Main scene and shows its labels in Korean, including the
        // fame title, league name and next match.
        s.Run("call SettingManager ButtonSelectLangauge 2");
        Assert.Equal("Main", Engine.ActiveScene);
        Assert.Equal("상태", Text("LanguageManager.mainTxt[0]"));
        Assert.Equal("백수", Text("DataManager.fameTitleTxt"));
        Assert.Equal("동네토너먼트", Text("LeagueManager.leagueNameTxt"));
        Assert.Equal("클럽 1", Text("LeagueManager.nextMatchTxt"));
        // Switching back to language 1 changes the cutscene texts too, checked on entry 33.
        s.Run("call SettingManager ButtonSelectLangauge 1");
        Assert.StartsWith("The old man", Text("LanguageManager.cutSceneTxt[33]"));
    }
}
