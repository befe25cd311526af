// What the ball meets decides the chance's result (BallController), in Targeting and Drag mode.
using System.Linq;
using UnityEngine;
using UnityStandIn;
using Xunit;
using static Session;

public class ChanceTests
{
    // A practice of that kind, at its first chance.
    static Session Practice(int kind, int seed = 1)
    {
        Session s = NewGame(seed);
        s.Run("call PracticeManager ButtonSelectPractice " + kind, "call PracticeManager ButtonStartPractice", "wait 0.2");
        return s;
    }

    static GameObject OnPitch<T>() where T : Component
    {
        // Skips inactive objects, and First throws when no active scene object carries T, so a
        // test that calls this fails at once if the pitch has no such player.
        return Engine.SceneObjects.First(g => g.GetComponent<T>() != null && g.activeInHierarchy);
    }

    [Fact]
    public void TapKicksTowardsTheTouchAndNothingMetIsAMiss()
    {
        using var s = Practice(1);
        var rigid = Get<SoccerManager>().ballRigid;
        // A tap at screen point (360, 1200) should give the ball exactly one force, pushing it
        // forward along positive z, and play the kick sound once as a one-shot.
        s.Run("tap 360 1200");
        Assert.Single(rigid.forces);
        Assert.True(rigid.velocity.z > 0);
        Assert.Contains(Get<SoundManager>().kickSound, Get<SoundManager>().sfxAudioSource.oneShots);
        // With nothing met, the miss appears between 1.9 s and 2.1 s after the kick, so these two
        // waits bracket that moment.
        s.Run("wait 1.9");
        Assert.False(Shown("SoccerManager.missEffect"));
        s.Run("wait 0.2");
        Assert.True(Shown("SoccerManager.missEffect"));
    }

    [Fact]
    public void GoalOutAndDefenderEndTheChance()
    {
        using var s = Practice(1);
        // A goal shows its effect and leaves the keeper in one of its three failure poses.
        s.Run("tap 360 1100", "trigger SoccerManager.playerBall GOAL");
        Assert.True(Shown("SoccerManager.goalEffect"));
        Assert.True(Get<SoccerManager>().keeperAnim.GetBool("FAIL_FRONT") || Get<SoccerManager>().keeperAnim.GetBool("FAIL_LEFT") || Get<SoccerManager>().keeperAnim.GetBool("FAIL_RIGHT"));
        // Once the chance has ended, a later OUT trigger in the same chance is ignored and shows
        // no miss.
        s.Run("trigger SoccerManager.playerBall OUT");
        Assert.False(Shown("SoccerManager.missEffect"));

        // After 2.2 s the next chance is ready, and an OUT there counts as a miss.
        s.Run("wait 2.2", "tap 360 1100", "trigger SoccerManager.playerBall OUT");
        Assert.True(Shown("SoccerManager.missEffect"));

        s.Run("wait 2.2", "tap 360 1100");
        // Meeting a defender, named by the active EnemyController's object, ends the chance as
        // failed.
        s.Run("trigger SoccerManager.playerBall " + OnPitch<EnemyController>().name);
        Assert.True(Shown("SoccerManager.failedEffect"));
    }

    [Fact]
    public void KeeperBlocksOrIsBeatenByTheShootingChance()
    {
        // Seeds 1 to 6 each play one shot at the keeper in a fresh session; each must end as
        // exactly one of blocked or beaten, and both outcomes must occur at least once, so the
        // result depends on the seed rather than being fixed.
        int blocked = 0, beaten = 0;
        for (int seed = 1; seed <= 6; seed++)
        {
            using var s = Practice(1, seed);
            s.Run("tap 360 1100", "trigger SoccerManager.playerBall SoccerManager.keeper");
            if (Shown("SoccerManager.failedEffect")) blocked++;
            if (Shown("SoccerManager.goalEffect")) beaten++;
        }
        Assert.Equal(6, blocked + beaten);
        Assert.True(blocked > 0 && beaten > 0);
    }

    [Fact]
    public void TeammateInFrontOfGoalShootsOnForAnAssist()
    {
        using var s = Practice(3);
        // The test raises train level 2 to 150 and forces canShoot on before the kick.
        Get<DataManager>().SetTrainLevel(2, 150);
        GameObject mate = OnPitch<TeamController>();
        mate.GetComponent<TeamController>().canShoot = true;
        var rigid = Get<SoccerManager>().ballRigid;
        s.Run("tap 360 1100", "trigger SoccerManager.playerBall " + mate.name);
        Assert.True(Get<SoccerManager>().ballMgr.isAssist);
        // Two forces means the player's kick plus the teammate's shot on goal, and no pass effect
        // appears.
        Assert.Equal(2, rigid.forces.Count);
        Assert.False(Shown("SoccerManager.passEffect"));
        // A goal after the teammate's shot counts as an assist.
        s.Run("trigger SoccerManager.playerBall GOAL");
        Assert.True(Shown("SoccerManager.assistEffect"));
    }

    [Fact]
    public void TeammateWhoCannotShootReceivesAPass()
    {
        using var s = Practice(3);
        GameObject mate = OnPitch<TeamController>();
        mate.GetComponent<TeamController>().canShoot = false;
        s.Run("tap 360 1100", "trigger SoccerManager.playerBall " + mate.name);
        Assert.True(Shown("SoccerManager.passEffect"));
        // 2.4 s passes the 2.1 s at which a kick that meets nothing shows a miss, so no miss shows
        // after a pass.
        s.Run("wait 2.4");
        Assert.False(Shown("SoccerManager.missEffect"));
    }

    [Fact]
    public void DribbleIsDraggedToItsDestination()
    {
        using var s = Practice(2);
        // A defender slides once it reaches the ball on the pitch (x and z), not when it is only level with it.
        GameObject defender = OnPitch<EnemyController>();
        Vector3 ball = Get<SoccerManager>().playerBall.transform.position;
        // With x equal, 2 units ahead along z is too far to slide; 0.01 units counts as reaching
        // the ball.
        defender.transform.position = new Vector3(ball.x, ball.y, ball.z + 2f);
        s.Run("wait 0.02");
        Assert.False(defender.GetComponent<Animator>().GetBool("SLIDE"));
        defender.transform.position = new Vector3(ball.x, ball.y, ball.z + 0.01f);
        s.Run("wait 0.02");
        Assert.True(defender.GetComponent<Animator>().GetBool("SLIDE"));
        var rigid = Get<SoccerManager>().ballRigid;
        // In a dribble a tap adds a zero force, so only a swipe moves the ball.
        s.Run("tap 360 1100");
        Assert.Equal(Vector3.zero, rigid.forces.Last());
        // A swipe from screen y 300 to y 900 pushes the ball forward along positive z.
        s.Run("swipe 360 300 360 900");
        Assert.True(rigid.forces.Last().z > 0);
        s.Run("trigger SoccerManager.playerBall DRIBBLE_DESTINATION");
        Assert.True(Shown("SoccerManager.dribbleEffect"));

        // The dribble's smaller detail text does not carry over to the next kind of chance.
        Assert.Equal(20, Get<SoccerManager>().chanceDetailTxt.fontSize);
        for (int i = 0; i < 2; i++) s.Run("wait 2.2", "swipe 360 300 360 900", "trigger SoccerManager.playerBall DRIBBLE_DESTINATION");
        s.Run("wait 2.2", "call PracticeManager ButtonSelectPractice 1", "call PracticeManager ButtonStartPractice");
        Assert.Equal(14, Get<SoccerManager>().chanceDetailTxt.fontSize);
    }

    [Fact]
    public void DragModeKicksWithASwipe()
    {
        using var s = NewGame();
        // Shoot select mode 2 is the drag mode, and it is set before the practice starts.
        s.Run("call SettingManager ButtonShootSelectMode 2");
        s.Run("call PracticeManager ButtonSelectPractice 1", "call PracticeManager ButtonStartPractice", "wait 0.2");
        var rigid = Get<SoccerManager>().ballRigid;
        // A swipe from (360, 300) to (400, 800) moves right as well as up, so the single force has
        // positive x and z.
        s.Run("swipe 360 300 400 800");
        Assert.Single(rigid.forces);
        Assert.True(rigid.forces[0].z > 0 && rigid.forces[0].x > 0);
        s.Run("trigger SoccerManager.playerBall GOAL");
        Assert.True(Shown("SoccerManager.goalEffect"));
    }

    [Fact]
    public void ResultsCountInALeagueMatch()
    {
        using var s = NewGame(3);
        Get<DataManager>().SetTrainLevel(3, 150);
        // Every chance of the match is kicked out, so the match ends with zero goals.
        int chances = LeagueTests.PlayMatch(s, "tap 360 1100", "trigger SoccerManager.playerBall OUT");
        Assert.True(chances > 0);
        Assert.Equal("0", Text("LeagueGameManager.resultGoalTxt"));
        // Three more records are added directly; the five record texts are then expected to read
        // 1, 0, 1, 1, 1, and mission 7 to count one time.
        Get<LeagueGameManager>().AddRecordData(1);
        Get<LeagueGameManager>().AddRecordData(3);
        Get<LeagueGameManager>().AddRecordData(4);
        Assert.Equal(new[] { "1", "0", "1", "1", "1" }, Enumerable.Range(0, 5).Select(i => Text("RecordManager.recordDataTxt[" + i + "]")));
        Assert.Equal("1 time", Text("MissionManager.missionNumTxt[7]"));
    }
}
