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

    /// <summary>
    /// A tap on the map: on the ground point (X, Z), or on the scene object (an actor: NPC, monster,
    /// another player) with that path or name. The engine's camera looks straight down, so the tap
    /// goes to the screen point over the target.
    /// </summary>
    private static bool Tap(string target)
    {
        string[] xz = target.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        float x, z;
        if (xz.Length == 2 && float.TryParse(xz[0], NumberStyles.Float, CultureInfo.InvariantCulture, out x)
            && float.TryParse(xz[1], NumberStyles.Float, CultureInfo.InvariantCulture, out z))
        {
            EngineHost.Tap(new Vector3(x, z, 0));
            return true;
        }
        foreach (BoxCollider c in SceneColliders())
        {
            if (target.Length > 0 && (Path(c.transform) == target || c.name.Replace('\n', ' ') == target))
            {
                EngineHost.Tap(new Vector3(c.transform.position.x, c.transform.position.z, 0));
                return true;
            }
        }
        return false;
    }

    /// <summary>The map's actors (the hero, NPCs, monsters, other players): path, name and ground position.</summary>
    private static string DescribeScene()
    {
        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        foreach (GameObject root in EngineHost.Roots())
        {
            foreach (QActorController a in root.GetComponentsInChildren<QActorController>())
            {
                Vector3 p = a.transform.position;
                sb.AppendLine(string.Format(CultureInfo.InvariantCulture, "  {0}  {1} \"{2}\"  at {3:0.#} {4:0.#}",
                    Path(a.transform), a.ActorType, (a.Name ?? "").Replace('\n', ' '), p.x, p.z));
            }
        }
        return sb.ToString().TrimEnd();
    }

    private static System.Collections.Generic.IEnumerable<BoxCollider> SceneColliders()
    {
        foreach (GameObject root in EngineHost.Roots())
        {
            foreach (BoxCollider c in root.GetComponentsInChildren<BoxCollider>())
            {
                yield return c;
            }
        }
    }

    private static string Path(Transform t)
    {
        return t.parent == null ? t.name : Path(t.parent) + "/" + t.name;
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
            case "tap":
                if (!Tap(text.Substring(3).Trim()))
                {
                    Console.WriteLine("tap X Z | tap NAME");
                }
                break;
            case "scene":
                Console.WriteLine(DescribeScene());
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
                Console.WriteLine("commands: screen | scene | click PATH | drag FROM TO | type PATH TEXT | tap X Z | tap NAME | wait SECONDS | quit");
                break;
        }
        return true;
    }
}
