// The start program: plays Unity's part for the game's scripts. It builds the scenes, runs the frames on a game
// clock and reads the player's actions as typed commands, one a line, from standard input (see ../shared/JOBS.md).
// The save is playerprefs.json in the working directory, or where PLAYERPREFS_PATH or --save <file> points.
using System;
using UnityEngine;

public static class Program
{
    public static int Main(string[] args)
    {
        int save = Array.IndexOf(args, "--save");
        if (save >= 0 && save + 1 < args.Length) PlayerPrefs.FilePath = args[save + 1];

        var player = new Player(Console.Out);
        player.Start();
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            if (!player.Run(line)) return 0;
        }
        // the input has ended: the app closes as when the player leaves it
        player.Quit();
        return 0;
    }
}
