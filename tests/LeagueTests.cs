// League matches, the table, the season's end, records and trophies.
using System.Collections.Generic;
using System.Linq;
using Xunit;
using static Session;

public class LeagueTests
{
    // Plays the round's match to its result; each chance of the player's ends as the commands say.
    public static int PlayMatch(Session s, params string[] onChance)
    {
        // Counts the chances handed to the player; when every chance scores, the caller uses the
        // count as the number of goals.
        int chances = 0;
        s.Run("call LeagueGameManager ShowLeague 1");
        // Steps 0.5 s at a time until the result panel shows, giving up after 400 steps, 200 s of
        // game time, so a stuck match ends the loop instead of hanging.
        for (int i = 0; i < 400 && !Shown("LeagueGameManager.resultPanel"); i++)
        {
            s.Run("wait 0.5");
            // A chance belongs to the player when both the chance info panel and the ball are
            // shown.
            if (Shown("SoccerManager.chanceInfoPanel") && Shown("SoccerManager.playerBall"))
            {
                chances++;
                // 0.2 s matches the wait Practice uses before a chance takes input.
                s.Run("wait 0.2");
                s.Run(onChance);
                // 2.6 s lets the chance finish, past the 2.1 s it takes to show a miss, before the
                // next step looks for a new chance.
                s.Run("wait 2.6");
            }
        }
        return chances;
    }

    [Fact]
    public void LeagueMatchPlaysTheRoundAndPays()
    {
        using var s = NewGame(3);
        Get<DataManager>().SetTrainLevel(3, 150);
        // A new game's next opponent is Club 1; after the match it becomes Club 2.
        Assert.Equal("Club 1", Text("LeagueManager.nextMatchTxt"));
        s.Run("call LeagueGameManager ShowLeague 1");
        Assert.True(Get<LeagueGameManager>().isLeagueMode);
        Assert.Equal("Club 1", Text("LeagueGameManager.enemyTeamTxt"));
        // Entering the match leaves health at 80/100.
        Assert.Equal("80/100", Text("DataManager.healthTxt"));
        // Escape during a match does not open the exit panel.
        s.Run("key escape");
        Assert.False(Shown("ExitManager.exitPanel"));

        // Every chance scores, so the return value is the goal count.
        int goals = PlayMatch(s, "tap 360 1100", "trigger SoccerManager.playerBall GOAL");
        Assert.True(goals > 0);
        Assert.Equal(goals.ToString(), Text("LeagueGameManager.resultGoalTxt"));
        Assert.Equal(goals.ToString(), Text("RecordManager.recordDataTxt[1]"));
        Assert.Equal("1", Text("RecordManager.recordDataTxt[0]"));
        Assert.Equal("1 time", Text("MissionManager.missionNumTxt[1]"));
        Assert.Equal(goals + " time", Text("MissionManager.missionNumTxt[4]"));
        // Pay is 5000 plus a tenth of 5000 per goal; with 3 goals that is 5000 + 500 × 3 = 6500,
        // and the money text must equal ChangeNumber(5000 + 6500).
        int pay = 5000 + 5000 / 10 * goals;
        Assert.Equal(Get<DataManager>().ChangeNumber(5000 + pay), Text("DataManager.moneyTxt"));
        Assert.NotEqual("0/15", Text("DataManager.fameExpTxt"));
        // Column 2 reads 1 in all ten rows, so the whole round was played, not only the player's
        // match.
        for (int row = 0; row < 10; row++) Assert.Equal("1", Text("LeagueManager.teamInfo[" + row + "].teamInfoTxt[2]"));
        Assert.Equal("Club 2", Text("LeagueManager.nextMatchTxt"));

        s.Run("call LeagueGameManager ButtonCloseResult");
        Assert.False(Get<LeagueGameManager>().isLeagueMode);
        Assert.True(Shown("MiniGameManager.mainCanvas"));

        // The table order is read before a restart and must load unchanged, along with the next
        // opponent.
        string[] table = Enumerable.Range(0, 10).Select(r => Text("LeagueManager.teamInfo[" + r + "].teamInfoTxt[1]")).ToArray();
        s.Restart();
        s.Run("wait 1", "call TitleManager ButtonStart");
        Assert.Equal(table, Enumerable.Range(0, 10).Select(r => Text("LeagueManager.teamInfo[" + r + "].teamInfoTxt[1]")));
        Assert.Equal("Club 2", Text("LeagueManager.nextMatchTxt"));
    }

    [Fact]
    public void MatchNeedsTheStaminaThatEnduranceSays()
    {
        using var s = NewGame();
        // 19 health is short of the match cost, so a notice shows and league mode stays off.
        Get<DataManager>().SetHealth(19);
        s.Run("call LeagueGameManager ShowLeague 1");
        Assert.True(Shown("LeagueGameManager.healthNoticePanel"));
        Assert.False(Get<LeagueGameManager>().isLeagueMode);
        // After train level 6 is raised to 11, the same 19 health is enough, and the match leaves
        // 0/100.
        Get<DataManager>().SetTrainLevel(6, 11);
        s.Run("call LeagueGameManager ShowLeague 1");
        Assert.Equal("0/100", Text("DataManager.healthTxt"));
    }

    [Fact]
    public void TableCountsPointsAndOrdersByPointsThenGoalDifference()
    {
        using var s = NewGame();
        var league = Get<LeagueManager>();
        // Arguments are team, its goals, other team, its goals: team 3 beats team 0 3–1, teams 1
        // and 2 draw 2–2, and team 4 beats team 5 5–0.
        league.AddMatchResult(0, 1, 3, 3);
        league.AddMatchResult(1, 2, 2, 2);
        league.AddMatchResult(4, 5, 5, 0);
        league.SortTable();
        league.SetTeamInfo();
        // Teams 4 and 3 both have 3 points, and team 4 leads on goal difference, +5 against +2.
        Assert.Equal("Club 4", Text("LeagueManager.teamInfo[0].teamInfoTxt[1]"));
        Assert.Equal("Club 3", Text("LeagueManager.teamInfo[1].teamInfoTxt[1]"));
        // Club 3's row reads rank 2 and its name, then numbers that fit one match: one win, no
        // draw or loss, 3 scored, 1 conceded, +2 and 3 points.
        Assert.Equal(new[] { "2", "Club 3", "1", "1", "0", "0", "3", "1", "2", "3" },
            Enumerable.Range(0, 10).Select(j => Text("LeagueManager.teamInfo[1].teamInfoTxt[" + j + "]")));
        // Third place has 1 point, so it is one of the two drawing teams.
        Assert.Equal("1", Text("LeagueManager.teamInfo[2].teamInfoTxt[9]"));
        // Team 5, at −5, is last of ten; team 0, at −2, is ninth, below the teams with no match
        // and zero difference.
        Assert.Equal(10, league.GetTeamRank(5));
        Assert.Equal(9, league.GetTeamRank(0));
    }

    [Theory]
    [InlineData(0, 10)]
    [InlineData(12, 12)]
    [InlineData(20, 16)]
    public void EveryClubMeetsEveryOtherOnceASeason(int leagueNum, int clubs)
    {
        using var s = NewGame();
        Get<TeamDataManager>().SetCurrentLeague(leagueNum);
        var league = Get<LeagueManager>();
        Assert.Equal(clubs, league.GetTeamCount());
        var met = new HashSet<(int, int)>();
        // A season has clubs − 1 rounds; each round must use every club once, each pair must be
        // new, and the total must be clubs × (clubs − 1) / 2, e.g. 45 pairs for 10 clubs.
        for (int round = 0; round < clubs - 1; round++)
        {
            List<int[]> matches = league.GetRoundMatches(round);
            Assert.Equal(clubs, matches.SelectMany(m => m).Distinct().Count());
            // Pairs are stored smaller index first, so (a, b) and (b, a) count as one meeting.
            foreach (int[] m in matches) Assert.True(met.Add((System.Math.Min(m[0], m[1]), System.Math.Max(m[0], m[1]))));
        }
        Assert.Equal(clubs * (clubs - 1) / 2, met.Count);
    }

    // The last round comes with these results already in the table.
    static void LastRound(Session s, int leagueNum, params (int, int, int, int)[] results)
    {
        Get<TeamDataManager>().SetCurrentLeague(leagueNum);
        var league = Get<LeagueManager>();
        // The table is cleared first so that only the given results count.
        league.ResetTeamInfo();
        foreach (var (a, ga, b, gb) in results) league.AddMatchResult(a, ga, b, gb);
        league.SortTable();
        // Round count − 2 is the last of the count − 1 rounds indexed from 0, so the next match
        // played ends the season.
        Get<TeamDataManager>().SetCurrentRound(league.GetTeamCount() - 2);
        league.SetTeamInfo();
    }

    [Fact]
    public void WinningTheLeagueOpensItsTrophyAndPromotesToTwelveClubs()
    {
        using var s = NewGame();
        // Team 0 beats clubs 1 to 8 5–0, putting it top with 24 points whatever the last round
        // gives.
        LastRound(s, 9, Enumerable.Range(1, 8).Select(k => (0, 5, k, 0)).ToArray());
        Assert.True(Shown("RecordManager.trophyBlockTxt[9]"));
        // Every chance of the last match goes out, and the lead still stands.
        PlayMatch(s, "trigger SoccerManager.playerBall OUT");
        s.Run("call LeagueGameManager ButtonCloseResult");
        Assert.True(Shown("LeagueGameManager.leagueWinPanel"));
        Assert.True(Shown("LeagueGameManager.promotionPanel"));
        Assert.False(Shown("RecordManager.trophyBlockTxt[9]"));
        // League 9 promotes to league 10 at round 0, whose table has 12 rows: row 11 is numbered
        // 12, row 12 is empty, and no matches are played yet.
        Assert.Equal(10, Get<TeamDataManager>().GetCurrentLeague());
        Assert.Equal(0, Get<TeamDataManager>().GetCurrentRound());
        Assert.True(Get<MissionManager>().missionRewardButtons[11].interactable);
        Assert.Equal("12", Text("LeagueManager.teamInfo[11].teamInfoTxt[0]"));
        Assert.Equal("", Text("LeagueManager.teamInfo[12].teamInfoTxt[0]"));
        Assert.Equal("0", Text("LeagueManager.teamInfo[0].teamInfoTxt[2]"));
        Assert.Equal("K-League", Text("LeagueManager.leagueNameTxt"));
        s.Run("call LeagueGameManager ButtonCloseSeason 1");
        Assert.False(Shown("LeagueGameManager.leagueWinPanel"));
    }

    [Fact]
    public void SecondPlaceFromLeagueSeventeenPromotesToSixteenClubs()
    {
        using var s = NewGame();
        // Team 1 wins ten games for 30 points and team 0 nine for 27, so team 0 finishes second,
        // which still goes up from league 17 to 18 with 16 clubs, without the win panel.
        LastRound(s, 17, Enumerable.Range(2, 9).Select(k => (0, 5, k, 0)).Concat(Enumerable.Range(2, 10).Select(k => (1, 9, k, 0))).ToArray());
        PlayMatch(s, "trigger SoccerManager.playerBall OUT");
        s.Run("call LeagueGameManager ButtonCloseResult");
        Assert.False(Shown("LeagueGameManager.leagueWinPanel"));
        Assert.True(Shown("LeagueGameManager.promotionPanel"));
        Assert.Equal(18, Get<TeamDataManager>().GetCurrentLeague());
        Assert.Equal(16, Get<LeagueManager>().GetTeamCount());
        Assert.Equal("16", Text("LeagueManager.teamInfo[15].teamInfoTxt[0]"));
    }

    [Fact]
    public void BottomTwoAreRelegatedAndTheMiddleStays()
    {
        using var s = NewGame();
        // Team 0 loses 0–9 to clubs 1 to 8, finishes last in league 3 and drops to league 2.
        LastRound(s, 3, Enumerable.Range(1, 8).Select(k => (0, 0, k, 9)).ToArray());
        PlayMatch(s, "trigger SoccerManager.playerBall OUT");
        s.Run("call LeagueGameManager ButtonCloseResult");
        Assert.True(Shown("LeagueGameManager.relegationPanel"));
        Assert.Equal(2, Get<TeamDataManager>().GetCurrentLeague());

        s.Run("call LeagueGameManager ButtonCloseSeason 3");
        // Teams 1 and 2 win twice for 6 points each, and team 0 beats team 3 once for 3, placing
        // it in the middle: only the failed panel shows, and the league stays 2.
        LastRound(s, 2, (1, 9, 7, 0), (2, 9, 8, 0), (1, 9, 7, 0), (2, 9, 8, 0), (0, 1, 3, 0));
        PlayMatch(s, "trigger SoccerManager.playerBall OUT");
        s.Run("call LeagueGameManager ButtonCloseResult");
        Assert.True(Shown("LeagueGameManager.failedPanel"));
        Assert.Equal(2, Get<TeamDataManager>().GetCurrentLeague());
    }

    [Fact]
    public void ChampionsLeagueEndsWithoutPromotion()
    {
        using var s = NewGame();
        // Team 0 wins all 14 matches in league 22; the test expects an end panel, no promotion,
        // the league unchanged and trophy 22's block text hidden.
        LastRound(s, 22, Enumerable.Range(1, 14).Select(k => (0, 5, k, 0)).ToArray());
        PlayMatch(s, "trigger SoccerManager.playerBall OUT");
        s.Run("call LeagueGameManager ButtonCloseResult");
        Assert.True(Shown("LeagueGameManager.championsEndPanel"));
        Assert.False(Shown("LeagueGameManager.promotionPanel"));
        Assert.Equal(22, Get<TeamDataManager>().GetCurrentLeague());
        Assert.False(Shown("RecordManager.trophyBlockTxt[22]"));
    }
}
