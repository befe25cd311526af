// Training, practice, energy drink.
using UnityEngine;
using Xunit;
using static Session;

/// <summary>
/// Each test begins from NewGame, with 5000 money, 100 stamina and 5 drinks.
/// </summary>
public class TrainingTests
{
    [Fact]
    public void TrainingPlaysFiveRoundsAndLevelsUp()
    {
        using var s = NewGame();
        // Experience of 14, plus the one point a training gives, reaches level 2.
        Get<DataManager>().SetTrainExp(0, 14);
        s.Run("call TrainManager ShowTrainInfo 0", "call TrainManager ButtonTrainStart");
        // A normal training of exercise 0 takes 25 stamina when it starts.
        Assert.Equal("75/100", Text("DataManager.healthTxt"));
        Assert.True(Shown("TrainManager.trainAnims[0]"));
        // The returned output holds the printed exp text. The result panel is up after 16 seconds,
        // and the mission counter updates after another 1.5.
        string output = s.Run("wait 16");
        Assert.True(Shown("TrainManager.trainResultPanel"));
        Assert.False(Shown("TrainManager.selectedTrainPanel[0]"));
        Assert.Equal("Lv.2", Text("DataManager.trainLevelTxt[0]"));
        Assert.Contains("TrainManager.trainExpTxt: +1 exp", output);
        s.Run("wait 1.5");
        Assert.Equal("1 time", Text("MissionManager.missionNumTxt[2]"));
    }

    [Fact]
    public void FastTrainingCostsDrinksAndRunsFaster()
    {
        using var s = NewGame();
        Get<DataManager>().SetHealthDrink(5);
        // Speed 1 spends all five drinks and plays the animation at speed 2. The result panel is
        // then up after 9 seconds, where a normal training needs up to 16.
        s.Run("call TrainManager ShowTrainInfo 1", "call TrainManager ButtonTrainSpeedStart 1");
        Assert.Equal("0", Text("DataManager.drinkTxt"));
        Assert.Equal(2f, Get<TrainManager>().trainAnims[1].speed);
        s.Run("wait 9");
        Assert.True(Shown("TrainManager.trainResultPanel"));
    }

    [Fact]
    public void TrainingNoticesStaminaDrinksMoneyAndMaximum()
    {
        using var s = NewGame();
        var data = Get<DataManager>();
        // Speed 2 needs more than the five drinks on hand.
        s.Run("call TrainManager ShowTrainInfo 0", "call TrainManager ButtonTrainSpeedStart 2");
        Assert.Equal("Insufficient drink..", Text("TrainManager.noticeTxt"));

        // Ten stamina is below the 25 a training takes, so the drink panel opens along with the
        // notice.
        data.SetHealth(10);
        s.Run("wait 1.5", "call TrainManager ButtonTrainStart", "wait 1.5");
        Assert.True(Shown("DrinkManager.drinkPanel"));
        Assert.Equal("Insufficient stamina..", Text("TrainManager.noticeTxt"));

        // The upgrade at level 1 costs 1000: 500 is refused, and 5000 leaves 4000.
        data.SetMoney(500);
        s.Run("call TrainManager ButtonTrainUpgrade");
        Assert.Equal("Insufficient money..", Text("TrainManager.noticeTxt"));
        data.SetMoney(5000);
        s.Run("wait 1.5", "call TrainManager ButtonTrainUpgrade");
        Assert.Equal("Lv.2", Text("TrainManager.trainExerLvTxt"));
        Assert.Equal("4000", Text("DataManager.moneyTxt"));

        // A train level of 150 counts as the maximum, so the training is refused.
        data.SetTrainLevel(0, 150);
        s.Run("call TrainManager ButtonTrainStart");
        Assert.Equal("Abilities are already\nat the maximum level.", Text("TrainManager.noticeTxt"));

        // a refused upgrade leaves the cost that the panel shows
        data.SetTrainLevel(0, 1);
        // With no money the upgrade fails. The training then takes 30, the cost shown on the
        // panel, leaving 70 of 100.
        data.SetHealth(100);
        data.SetMoney(0);
        s.Run("wait 1.5", "call TrainManager ButtonTrainUpgrade", "call TrainManager ButtonTrainStart");
        Assert.Equal("30", Text("TrainManager.trainRequiredHealthTxt"));
        Assert.Equal("70/100", Text("DataManager.healthTxt"));
    }

    [Fact]
    public void PracticePlaysThreeChancesThenPays()
    {
        using var s = NewGame();
        // Practice 1 pays 5000.
        s.Run("call PracticeManager ButtonOpenPractice", "call PracticeManager ButtonSelectPractice 1");
        Assert.Equal("5000", Text("PracticeManager.rewardTxt"));
        s.Run("call PracticeManager ButtonStartPractice");
        // Starting takes 10 stamina and puts the league game manager into league mode for the
        // three chances.
        Assert.Equal("90/100", Text("DataManager.healthTxt"));
        Assert.True(Get<LeagueGameManager>().isLeagueMode);
        for (int i = 1; i <= 3; i++)
        {
            Assert.Equal(i + " / 3", Text("SoccerManager.countNumTxt"));
            // Each chance is a tap followed by a goal trigger. The 2 second wait lets the next
            // chance and its counter come up.
            s.Run("wait 0.2", "tap 360 1100", "trigger SoccerManager.playerBall GOAL", "wait 2");
        }
        Assert.False(Get<LeagueGameManager>().isLeagueMode);
        Assert.True(Shown("PracticeManager.rewardPanel"));
        Assert.True(Shown("TutorialManager.tutoDirection[1]"));
        s.Run("wait 1.5");
        // After 1.5 seconds the 5000 reward is added to the starting 5000, and 10000 shows as 1B.
        Assert.Equal("1B", Text("DataManager.moneyTxt"));
        Assert.Equal("1 time", Text("MissionManager.missionNumTxt[0]"));
        s.Run("call PracticeManager ButtonSelectPractice 1");
        // After one play, practice 1 shows a 1B reward and costs 11 stamina instead of 10.
        Assert.Equal("1B", Text("PracticeManager.rewardTxt"));
        Assert.Equal("11", Text("PracticeManager.healthTxt"));
    }

    [Fact]
    public void PracticeNeedsStamina()
    {
        using var s = NewGame();
        // Five stamina is not enough for practice 2, so the notice panel opens and no practice
        // plays.
        Get<DataManager>().SetHealth(5);
        s.Run("call PracticeManager ButtonSelectPractice 2", "call PracticeManager ButtonStartPractice");
        Assert.True(Shown("PracticeManager.healthNoticePanel"));
        Assert.False(Get<LeagueGameManager>().isPracticePlaying);
    }

    [Fact]
    public void DrinkFillsStaminaAndNoneShowsTheNotice()
    {
        using var s = NewGame();
        Get<DataManager>().SetHealth(20);
        // One drink fills stamina from 20 to 100 after 1.5 seconds and closes the drink panel.
        s.Run("call DrinkManager ButtonOpenDrink", "call DrinkManager ButtonDrink");
        Assert.Equal("4", Text("DataManager.drinkTxt"));
        s.Run("wait 1.5");
        Assert.Equal("100/100", Text("DataManager.healthTxt"));
        Assert.False(Shown("DrinkManager.drinkPanel"));

        Get<DataManager>().SetHealthDrink(0);
        // With no drinks left, the notice panel shows instead.
        s.Run("call DrinkManager ButtonDrink");
        Assert.True(Shown("DrinkManager.notDrinkNoticePanel"));
    }

    [Fact]
    public void ADrinkComesEveryTenMinutesAndTheCountdownSurvivesARestart()
    {
        using var s = NewGame();
        // After 300 seconds of the ten-minute countdown, the label shows 4 : 59.
        s.Run("wait 300");
        Assert.Equal("4 : 59", Text("DrinkManager.drinkAddTimeTxt"));
        s.Restart();
        // 300 + 1 + 299 seconds make 600, and the count is still 5. The next second adds the
        // drink, so the countdown kept its start across the restart.
        s.Run("wait 1", "call TitleManager ButtonStart", "wait 299");
        Assert.Equal("5", Text("DataManager.drinkTxt"));
        s.Run("wait 1");
        Assert.Equal("6", Text("DataManager.drinkTxt"));
    }
}
