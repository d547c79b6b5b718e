/*
 * Creates the level, runs one frame and prints its status, then reads one command per line until
 * input ends, printing the status after each command.
 */
using System;
using UnityEngine;

/// <summary>
/// Starts the level and runs it from commands on standard input: tap, frames N, hit TAG, fall.
/// </summary>
public static class Program
{
    public static void Main()
    {
        var level = new Level();
        Engine.Step();
        Console.WriteLine(level.Status());
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            // Empty entries are dropped, so extra spaces do no harm, and a blank line is skipped
            // without output.
            string[] words = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0) continue;
            if (words[0] == "tap") level.Tap();
            else if (words[0] == "frames" && words.Length == 2 && int.TryParse(words[1], out int frames)) Engine.Run(frames);
            else if (words[0] == "hit" && words.Length == 2) level.Hit(words[1]);
            else if (words[0] == "fall") level.Fall();
            else
            {
                // Also reached by frames without a whole number, or by hit without exactly one
                // tag; no frame runs and no status is printed.
                Console.WriteLine("unknown command: " + line + " (tap, frames N, hit TAG, fall)");
                continue;
            }
            Console.WriteLine("> " + line.Trim() + ": " + level.Status());
        }
    }
}
