// Life items, costumes on the pro character, cars, property, hobbies, satisfaction; the cut scenes.
using UnityEngine;
using Xunit;
using static Session;

public class LifeTests
{
    /// <summary>
    /// Reports the sprite's name only when the renderer is enabled and has a sprite, else none, so
    /// hidden and empty slots compare alike.
    /// </summary>
    static string Sprite(SpriteRenderer r) { return r.enabled && r.sprite != null ? r.sprite.name : "none"; }

    [Fact]
    public void CostumesOpenAtLevelSixtyOneAndStayOnAfterARestart()
    {
        using var s = NewGame();
        var data = Get<DataManager>();
        // Below fame level 61 the costume shows a not-buyable text and no buy button.
        s.Run("call LifeManager ButtonCostume 1");
        Assert.True(Shown("LifeManager.notItemBuyTxt"));
        Assert.False(Shown("LifeManager.lifeItemBuyButton"));

        // At level 61 the pro image and character 2 appear, wearing hair sprite 0 and no
        // accessory.
        data.SetFameLevel(61);
        s.Run("wait 0.1");
        Assert.True(Shown("DataManager.proImg"));
        Assert.True(Shown("CharacterManager.characters[2]"));
        var costume = Get<CostumeManager>();
        Assert.Equal("CostumeManager.hairSprites[0]", Sprite(costume.hairRenderer));
        Assert.Equal("none", Sprite(costume.accRenderer));

        // After costume 1 is bought out of 2,000,000 the money text reads 100B, and equipping it
        // moves the hair to sprite 1.
        data.SetMoney(2000000);
        s.Run("call LifeManager ButtonCostume 1", "click LifeManager.lifeItemBuyButton");
        Assert.True(Shown("LifeManager.ownCostumeItemTxt[1]"));
        Assert.Equal("100B", Text("DataManager.moneyTxt"));
        s.Run("call LifeManager ButtonCostume 1", "click LifeManager.costumeEquipButton");
        Assert.Equal("CostumeManager.hairSprites[1]", Sprite(costume.hairRenderer));

        // Costume 3 shows the gold notice instead of being bought, and costume 28 shows the
        // legend-item text.
        s.Run("call LifeManager ButtonCostume 3", "click LifeManager.lifeItemBuyButton");
        Assert.True(Shown("LifeManager.goldNoticePanel"));
        s.Run("call LifeManager ButtonCostume 28");
        Assert.True(Shown("LifeManager.notLegendItemBuyTxt"));

        // The equipped hair and the pro character survive a restart.
        s.Restart();
        s.Run("wait 1", "call TitleManager ButtonStart");
        Assert.Equal("CostumeManager.hairSprites[1]", Sprite(Get<CostumeManager>().hairRenderer));
        Assert.True(Shown("CharacterManager.characters[2]"));
    }

    [Theory]
    [InlineData(26, "hair", 7)]
    [InlineData(13, "clothes", 8)]
    [InlineData(30, "clothes", 11)]
    [InlineData(19, "shoes", 5)]
    [InlineData(22, "ball", 2)]
    [InlineData(33, "acc", 1)]
    public void EachCostumeItemDressesItsSlot(int item, string slot, int index)
    {
        using var s = NewGame();
        Get<DataManager>().SetFameLevel(101);
        // The item is granted directly, so only equipping is exercised.
        Get<LifeDataManager>().SetCostumeItem(item, 1);
        s.Run("call LifeManager ButtonCostume " + item, "click LifeManager.costumeEquipButton");
        // The renderer field is looked up by name, slot plus Renderer; a slot with no such field
        // makes GetField return null and the test fail at GetValue.
        var renderer = (SpriteRenderer)typeof(CostumeManager).GetField(slot + "Renderer").GetValue(Get<CostumeManager>());
        Assert.Equal("CostumeManager." + slot + "Sprites[" + index + "]", Sprite(renderer));
    }

    [Fact]
    public void ACarIsBoughtThenPlacedBesideTheCharacter()
    {
        using var s = NewGame();
        // Without enough money, shopping item 5 shows the money notice.
        s.Run("call LifeManager ButtonShopping 5", "click LifeManager.lifeItemBuyButton");
        Assert.True(Shown("LifeManager.moneyNoticePanel"));
        Get<DataManager>().SetMoney(10000000);
        s.Run("call LifeManager ButtonShopping 5", "click LifeManager.lifeItemBuyButton");
        Assert.True(Shown("LifeManager.ownShoppingItemTxt[5]"));
        // Buying the car shows its first placed-car button and makes mission reward 9 claimable.
        Assert.True(Shown("LifeManager.equipedCarButtons[0]"));
        Assert.True(Get<MissionManager>().missionRewardButtons[9].interactable);
        Get<DataManager>().SetMoney(75000000);
        s.Run("call LifeManager ButtonShopping 6", "click LifeManager.lifeItemBuyButton");
        Assert.True(Shown("LifeManager.equipedCarButtons[1]"));
        // Placing car 0 shows it beside the character, and placing car 1 while car 0 is placed is
        // refused.
        s.Run("click LifeManager.equipedCarButtons[0]");
        Assert.True(Shown("CharacterManager.cars[0]"));
        Assert.True(Shown("LifeManager.unEquipedCarButtons[0]"));
        Assert.Contains("refused", s.Run("click LifeManager.equipedCarButtons[1]"));
        Get<DataManager>().SetMoney(10000000);
        // After shopping item 0 is bought, placed-car button 0 is hidden.
        s.Run("call LifeManager ButtonShopping 0", "click LifeManager.lifeItemBuyButton");
        Assert.True(Shown("LifeManager.ownShoppingItemTxt[0]"));
        Assert.False(Shown("LifeManager.equipedCarButtons[0]"));
        // Removing car 0 takes it away from the character.
        s.Run("click LifeManager.unEquipedCarButtons[0]");
        Assert.False(Shown("CharacterManager.cars[0]"));
    }

    [Fact]
    public void PropertyPaysRentEveryTenMinutesAndRaisesSatisfaction()
    {
        using var s = NewGame();
        Get<DataManager>().SetMoney(7510000000);
        // Property 6 brings 13 satisfaction, and its reward cannot be claimed before ten minutes.
        s.Run("call LifeManager ButtonProperty 6", "click LifeManager.lifeItemBuyButton");
        Assert.True(Shown("LifeDataManager.propertyRewardButton_1"));
        Assert.Contains("refused", s.Run("click LifeDataManager.propertyRewardButton_1"));
        Assert.Equal("13", Text("LifeDataManager.propertyExpTxt"));
        // 601 s is just over ten minutes; the claim then pays, money reads 2000B, and a second
        // claim at once is refused.
        s.Run("wait 601");
        s.Run("click LifeDataManager.propertyRewardButton_1");
        Assert.Equal("2000B", Text("DataManager.moneyTxt"));
        Assert.True(Shown("LifeDataManager.propertyRewardPanel"));
        Assert.Contains("refused", s.Run("click LifeDataManager.propertyRewardButton_1"));
    }

    [Fact]
    public void SatisfactionOfTenRaisesEverySkill()
    {
        using var s = NewGame();
        Get<DataManager>().SetMoney(200000000000);
        // Property 9 alone brings total satisfaction to 10, which lifts train levels 0 and 7 to
        // Lv.2.
        s.Run("call LifeManager ButtonProperty 9", "click LifeManager.lifeItemBuyButton");
        Assert.Equal("10", Text("LifeDataManager.totalLifeExpTxt"));
        Assert.Equal("Lv.2", Text("DataManager.trainLevelTxt[0]"));
        Assert.Equal("Lv.2", Text("DataManager.trainLevelTxt[7]"));
    }

    [Fact]
    public void HobbyFillsStaminaThenCoolsDown()
    {
        using var s = NewGame();
        Get<DataManager>().SetHealth(10);
        Get<DataManager>().SetMoney(200000);
        // The hobby costs money, leaving 10B, and while it plays its item button is refused.
        s.Run("call LifeManager ButtonHobby 0", "click LifeManager.hobbyPlayButton");
        Assert.Equal("10B", Text("DataManager.moneyTxt"));
        Assert.True(Shown("LifeManager.playingHobbyPanel"));
        Assert.Contains("refused", s.Run("click LifeDataManager.playingHobbyItemButton[0]"));
        // After 5 s health is full and mission 3 counts one time.
        s.Run("wait 5");
        Assert.Equal("100/100", Text("DataManager.healthTxt"));
        Assert.Equal("1 time", Text("MissionManager.missionNumTxt[3]"));
        // After a further 600 s the play button stays hidden until the hobby item button is
        // clicked again.
        s.Run("wait 600");
        Assert.False(Shown("LifeManager.hobbyPlayButton"));
        s.Run("click LifeDataManager.playingHobbyItemButton[0]");
        Assert.True(Shown("LifeManager.hobbyPlayButton"));
    }

    [Fact]
    public void FameMilestonesShowCutScenesAndChangeTheCharacter()
    {
        using var s = NewGame();
        var data = Get<DataManager>();
        data.SetFameLevel(30);
        // Fame sits one exp short of the next level, so the match's fame crosses into level 31.
        data.SetFameExp(data.GetFameMaxExp() - 1);
        LeagueTests.PlayMatch(s, "trigger SoccerManager.playerBall OUT");
        Assert.Equal("Lv.31", Text("DataManager.fameLevelTxt"));
        Assert.True(Shown("DataManager.amaImg"));
        // Level 31 swaps character 0 for character 1 and shows its cut scene image.
        Assert.True(Shown("CharacterManager.characters[1]"));
        Assert.False(Shown("CharacterManager.characters[0]"));
        // Stepping past this cut scene opens the review panel, and going to review records the
        // store address among the opened URLs.
        s.Run("call DataManager ButtonNextScene");
        Assert.False(Shown("DataManager.cutScenePanel"));
        Assert.True(Shown("DataManager.reviewPanel"));
        s.Run("call DataManager ButtonGoReview", "call DataManager ButtonCloseReview");
        Assert.Contains("https://play.google.com/store/apps/details?id=com.example.soccerManager", Application.OpenedURLs);
        Assert.False(Shown("DataManager.reviewPanel"));

        // Level 61's cut scene does not show the review panel again, and level 91 shows the ending
        // image with no further step.
        data.SetFameLevel(61);
        s.Run("call DataManager ButtonNextScene");
        Assert.False(Shown("DataManager.reviewPanel"));
        data.SetFameLevel(91);
        Assert.True(Shown("DataManager.endingImg"));
    }
}
