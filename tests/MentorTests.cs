// Mentors.
using System.Linq;
using UnityEngine;
using Xunit;
using static Session;

public class MentorTests
{
    // Whether the character's animator still plays a motion in the 20 s after the one under way ends.
    static bool StillMoves(Session s, GameObject character)
    {
        var anim = character.GetComponent<Animator>();
        s.Run("wait 4");
        for (int i = 0; i < 21; i++)
        {
            s.Run("wait 1");
            if (anim.GetBool("MOTION_1") || anim.GetBool("MOTION_2")) return true;
        }
        return false;
    }

    /// <summary>
    /// Lists the indices 0 to 39 whose offer panel is shown.
    /// </summary>
    static int[] Offers() { return Enumerable.Range(0, 40).Where(i => Shown("MentorManager.mentorResetPanels[" + i + "]")).ToArray(); }

    [Fact]
    public void RecruitingAnOfferedMentorLevelsItUp()
    {
        using var s = NewGame();
        // With 101 golden balls and a reset costing one, the text after recruiting should read 100
        // minus the offer's price.
        Get<DataManager>().SetGoldenBall(101);
        s.Run("call MentorManager ButtonGoldenBallReset");
        int[] offers = Offers();
        Assert.Equal(3, offers.Length);
        int offer = offers[0];
        int price = int.Parse(Text("MentorManager.mentorResetGoldTxt[" + offer + "]"));
        s.Run("click MentorManager.mentorGetButtons[" + offer + "]");
        Assert.Equal((100 - price).ToString(), Text("DataManager.goldenBallTxt"));
        Assert.Equal("Lv.1", Text("MentorManager.mentorResetLvTxt[" + offer + "]"));
        var data = Get<MentorDataManager>();
        // Offers map to levels by index: 0–23 are player mentors 0–23, 24–29 are manager mentors
        // 0–5, and 30 and up are player mentors 24 and up; e.g. offer 31 is player mentor 25.
        Assert.Equal(1, offer <= 23 ? data.GetMentorPlayerLevel(offer) : offer <= 29 ? data.GetMentorManagerLevel(offer - 24) : data.GetMentorPlayerLevel(offer - 6));
        Assert.Equal("1 time", Text("MissionManager.missionNumTxt[8]"));
        // An offer recruited once cannot be recruited again.
        Assert.Contains("refused", s.Run("click MentorManager.mentorGetButtons[" + offer + "]"));
    }

    [Fact]
    public void TooFewGoldenBallsShowTheNotice()
    {
        using var s = NewGame();
        Get<DataManager>().SetGoldenBall(1);
        // With one ball the reset spends it, leaving 0, and recruiting then shows the notice.
        s.Run("call MentorManager ButtonGoldenBallReset");
        s.Run("click MentorManager.mentorGetButtons[" + Offers()[0] + "]");
        Assert.True(Shown("MentorManager.notGoldNoticePanel"));
        Assert.Equal("0", Text("DataManager.goldenBallTxt"));
        // After 1.5 s another reset with no balls left shows the notice again.
        s.Run("wait 1.5", "call MentorManager ButtonGoldenBallReset");
        Assert.True(Shown("MentorManager.notGoldNoticePanel"));
    }

    [Fact]
    public void ANewOfferComesEveryThirtyMinutes()
    {
        using var s = NewGame();
        Assert.Empty(Offers());
        // 1800 s is thirty minutes; a new game starts with no offers and then gets three.
        s.Run("wait 1800");
        Assert.Equal(3, Offers().Length);
    }

    [Fact]
    public void OfferPriceRisesWithTheMentorsLevel()
    {
        using var s = NewGame();
        var data = Get<MentorDataManager>();
        data.SetMentorPlayerLevel(0, 2);
        data.SetMentorPlayerLevel(20, 3);
        data.SetMentorManagerLevel(0, 1);
        int[] offers = { 0, 20, 24 };
        // The offer slots are written to PlayerPrefs and the game restarted so it loads them:
        // player 0 at level 2, player 20 at level 3, and manager 0, offer 24, at level 1.
        for (int i = 0; i < 3; i++) PlayerPrefs.SetInt("ResetMentorIndex_" + i, offers[i]);
        s.Restart();
        s.Run("wait 1", "call TitleManager ButtonStart");
        // Expected prices are 70, 4 and 60; the own-level text reads Lv.2 for player 0 and None
        // for player 1, who has no level.
        Assert.Equal("70", Text("MentorManager.mentorResetGoldTxt[0]"));
        Assert.Equal("4", Text("MentorManager.mentorResetGoldTxt[20]"));
        Assert.Equal("60", Text("MentorManager.mentorResetGoldTxt[24]"));
        Assert.Equal("Lv.2", Text("MentorManager.playerOwnLvTxt[0]"));
        Assert.Equal("None", Text("MentorManager.playerOwnLvTxt[1]"));
    }

    [Fact]
    public void PlacedMentorsCountInTrainingAndPayAndStayPlaced()
    {
        using var s = NewGame();
        var data = Get<MentorDataManager>();
        data.SetMentorPlayerLevel(0, 1);
        data.SetMentorManagerLevel(0, 1);
        data.SetMentorManagerLevel(2, 1);

        // Placing player mentor 0 and manager mentor 0 shows +10 and +2, and training 0 then shows
        // +10 exp and 7 remaining tries.
        s.Run("call MentorEquipedManager ButtonMentorPlayerInfo 0", "click MentorEquipedManager.equipedPlayerYesButton");
        Assert.Equal("+10", Text("MentorEquipedManager.equipedPlayerDataTxt[0]"));
        s.Run("call MentorEquipedManager ButtonMentorManagerInfo 0", "click MentorEquipedManager.equipedManagerYesButton");
        Assert.Equal("+2", Text("MentorEquipedManager.equipedManagerDataTxt[0]"));
        s.Run("call TrainManager ShowTrainInfo 0");
        Assert.Equal("+10 exp", Text("TrainManager.trainBonusExpTxt"));
        Assert.Equal("7 time", Text("TrainManager.remainTrainNumTxt"));

        // With manager 0 selected, unequipping from manager 2's info is refused and the list keeps
        // 0.
        s.Run("click MentorEquipedManager.equipedManagerButtons[0]", "call MentorEquipedManager ButtonMentorClose 2", "call MentorEquipedManager ButtonMentorManagerInfo 2");
        Assert.Contains("refused", s.Run("click MentorEquipedManager.equipedManagerUnequipedButton"));
        Assert.Equal(new[] { 0 }, data.GetEquipedManagerList());
        // Selecting manager 0 and unequipping it empties the list, and its character stops moving.
        s.Run("click MentorEquipedManager.equipedManagerButtons[0]", "click MentorEquipedManager.equipedManagerUnequipedButton");
        Assert.Empty(data.GetEquipedManagerList());
        Assert.False(StillMoves(s, Get<MentorEquipedManager>().managerCharacter[0]));
        // Placing manager 2 sets round pay to 5500; after a restart the placed mentors, their
        // texts, the pay and player character 0 are all still there.
        s.Run("call MentorEquipedManager ButtonMentorManagerInfo 2", "click MentorEquipedManager.equipedManagerYesButton");
        Assert.Equal("5500", Text("DataManager.roundPayTxt"));

        s.Restart();
        s.Run("wait 1", "call TitleManager ButtonStart");
        Assert.Equal("+10", Text("MentorEquipedManager.equipedPlayerDataTxt[0]"));
        Assert.Equal("+10%", Text("MentorEquipedManager.equipedManagerDataTxt[2]"));
        Assert.Equal("5500", Text("DataManager.roundPayTxt"));
        Assert.True(Shown("MentorEquipedManager.playerCharacter[0]"));
    }

    [Fact]
    public void ThreePlayerMentorsAtMost()
    {
        using var s = NewGame();
        // Four player mentors are owned, but only three can be placed.
        for (int i = 0; i < 4; i++) Get<MentorDataManager>().SetMentorPlayerLevel(i, 1);
        for (int i = 0; i < 3; i++) s.Run("call MentorEquipedManager ButtonMentorPlayerInfo " + i, "click MentorEquipedManager.equipedPlayerYesButton");
        s.Run("call MentorEquipedManager ButtonMentorPlayerInfo 3");
        // The fourth one's info shows no equip panel, and its yes button is refused.
        Assert.False(Shown("MentorEquipedManager.playerEquipedPanel"));
        Assert.Contains("refused", s.Run("click MentorEquipedManager.equipedPlayerYesButton"));
        Assert.Equal(new[] { 0, 1, 2 }, Get<MentorDataManager>().GetEquipedMentorList());

        // Removing mentor 1 leaves 0 and 2 in order and hides its character; removing mentor 2
        // stops its character's motions.
        s.Run("call MentorEquipedManager ButtonMentorPlayerInfo 1", "click MentorEquipedManager.equipedPlayerUnequipedButton");
        Assert.Equal(new[] { 0, 2 }, Get<MentorDataManager>().GetEquipedMentorList());
        Assert.False(Shown("MentorEquipedManager.playerCharacter[1]"));
        s.Run("call MentorEquipedManager ButtonMentorPlayerInfo 2", "click MentorEquipedManager.equipedPlayerUnequipedButton");
        Assert.False(StillMoves(s, Get<MentorEquipedManager>().playerCharacter[2]));
    }
}
