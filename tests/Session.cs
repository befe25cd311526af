// Plays the game through the start program's own scene builders and commands, with a save of its own.
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityStandIn;
using Xunit;

// One engine per process, as in Unity: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class Session : IDisposable
{
    readonly StringWriter output = new StringWriter();
    readonly TextWriter console = Console.Out;
    public Player Player { get; private set; }

    public Session(int seed = 1)
    {
        // Everything the game prints goes into this buffer, so Run can return it.
        Console.SetOut(output);
        // Each session gets its own save file, so tests never see each other's progress.
        PlayerPrefs.FilePath = Path.Combine(Path.GetTempPath(), "soccer-test-" + Guid.NewGuid().ToString("N") + ".json");
        // A fixed seed makes every random outcome repeat from run to run.
        UnityEngine.Random.InitState(seed);
        Engine.Errors.Clear();
        Start();
    }

    // Starts the app again, as a new process would, on the same save.
    public void Start()
    {
        Player = new Player(output);
        Player.Start();
    }

    public void Restart()
    {
        Player.Quit();
        Start();
    }

    // Runs the commands; returns what they printed.
    public string Run(params string[] commands)
    {
        // Only what these commands print is returned, not the earlier output.
        int from = output.GetStringBuilder().Length;
        foreach (string c in commands) Player.Run(c);
        return output.ToString().Substring(from);
    }

    // A new game in English with the club "Seoul FC", on the main screen.
    public static Session NewGame(int seed = 1)
    {
        var s = new Session(seed);
        s.Run("call TitleManager ButtonSelectLanguage 1", "wait 1", "call TitleManager ButtonStart");
        // Four steps pass the opening images before the club panel appears.
        for (int i = 0; i < 4; i++) s.Run("call DataManager ButtonNextScene");
        s.Run("call DataManager ButtonSelectTeam 2", "type DataManager.teamNameInput Seoul FC", "call DataManager ButtonCompleteTeamInfo");
        return s;
    }

    /// <summary>
    /// Each manager must sit on a game object named exactly like its type.
    /// </summary>
    public static T Get<T>() where T : Component { return GameObject.Find(typeof(T).Name).GetComponent<T>(); }

    public static string Text(string label)
    {
        // The label must be watched, or First throws.
        return Scenes.Watched.First(g => g.name == label).GetComponent<UnityEngine.UI.Text>().text;
    }

    public static bool Shown(string label) { return Scenes.Watched.First(g => g.name == label).activeInHierarchy; }

    public void Dispose()
    {
        // The console is restored before any assertion, so later output is not lost in the buffer.
        Console.SetOut(console);
        Assert.Empty(Engine.Errors);
        File.Delete(PlayerPrefs.FilePath);
    }
}
