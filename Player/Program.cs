// The host's part of the start, as Unity does it for the first scene: it makes the scene's
// objects, runs the frame loop in real time and passes the user's input on. The game does the rest.
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Globalization;
using System.Threading;
using MELVERIX;
using UnityEngine;

public static class Program
{
    private const float FrameSeconds = 1f / 30f;

    public static int Main(string[] args)
    {
        FirstScene.Create();

        // Commands are read on a thread of their own, so the frame loop keeps running while the
        // terminal waits for a line.
        BlockingCollection<string> lines = new BlockingCollection<string>();
        Thread reader = new Thread(() =>
        {
            string line;
            while ((line = Console.In.ReadLine()) != null)
            {
                lines.Add(line);
            }
            lines.CompleteAdding();
        });
        reader.IsBackground = true;
        reader.Start();

        Stopwatch clock = Stopwatch.StartNew();
        double last = 0;
        double waitUntil = 0;
        while (true)
        {
            double now = clock.Elapsed.TotalSeconds;
            EngineHost.Tick((float)(now - last));
            last = now;

            if (now >= waitUntil)
            {
                string line;
                if (lines.IsCompleted)
                {
                    return 0;
                }
                if (lines.TryTake(out line))
                {
                    double wait;
                    if (!Run(line, out wait))
                    {
                        return 0;
                    }
                    waitUntil = clock.Elapsed.TotalSeconds + wait;
                }
            }
            double sleep = FrameSeconds - (clock.Elapsed.TotalSeconds - now);
            if (sleep > 0)
            {
                Thread.Sleep(TimeSpan.FromSeconds(sleep));
            }
        }
    }

    /// <summary>Runs one command line; false on quit. A wait holds the next command back.</summary>
    private static bool Run(string line, out double wait)
    {
        wait = 0;
        string text = line.Trim();
        if (text.Length == 0)
        {
            return true;
        }
        string[] parts = text.Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
        switch (parts[0])
        {
            case "quit":
                return false;
            case "screen":
                Console.WriteLine(UIDriver.Describe());
                break;
            case "click":
                if (parts.Length < 2 || !UIDriver.Click(parts[1]))
                {
                    Console.WriteLine("not found: " + (parts.Length < 2 ? "" : parts[1]));
                }
                break;
            case "type":
                if (parts.Length < 2 || !UIDriver.Type(parts[1], parts.Length < 3 ? string.Empty : parts[2]))
                {
                    Console.WriteLine("not found: " + (parts.Length < 2 ? "" : parts[1]));
                }
                break;
            case "drag":
                if (parts.Length < 3 || !UIDriver.Drag(parts[1], parts[2]))
                {
                    Console.WriteLine("not found: " + text.Substring(4).Trim());
                }
                break;
            case "wait":
                double seconds;
                if (parts.Length < 2 || !double.TryParse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out seconds))
                {
                    Console.WriteLine("wait SECONDS");
                }
                else
                {
                    wait = seconds;
                }
                break;
            default:
                Console.WriteLine("commands: screen | click PATH | drag FROM TO | type PATH TEXT | wait SECONDS | quit");
                break;
        }
        return true;
    }
}
