// Starts the server stand-in (stubs/GameServer) as its own process for the client tests, as the
// README starts it, and waits until its login port takes connections.
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;

public sealed class StandInServer : IDisposable
{
    private static readonly object startLock = new object();
    private static StandInServer shared;
    private Process process;

    /// <summary>An account the stand-in's settings know.</summary>
    public string Account { get; private set; }

    public static StandInServer Start()
    {
        lock (startLock)
        {
            if (shared == null)
            {
                shared = new StandInServer();
                AppDomain.CurrentDomain.ProcessExit += (s, e) => shared.Stop();
            }
            return shared;
        }
    }

    private StandInServer()
    {
        string root = AppContext.BaseDirectory;
        while (!File.Exists(Path.Combine(root, "Assembly-CSharp.csproj")))
        {
            root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
        }
        string settings = Path.Combine(root, "stubs", "GameServer", "settings.txt");
        this.Account = ReadAccount(settings);
        if (!Reachable(29001))
        {
            ProcessStartInfo info = new ProcessStartInfo("dotnet", "run --project stubs/GameServer")
            {
                WorkingDirectory = root,
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            this.process = Process.Start(info);
            this.process.OutputDataReceived += (s, e) => { };
            this.process.ErrorDataReceived += (s, e) => { };
            this.process.BeginOutputReadLine();
            this.process.BeginErrorReadLine();
            Stopwatch clock = Stopwatch.StartNew();
            while (!Reachable(29001) && clock.Elapsed.TotalSeconds < 180)
            {
                Thread.Sleep(200);
            }
        }
    }

    private static string ReadAccount(string settings)
    {
        foreach (string line in File.ReadAllLines(settings))
        {
            string[] cols = line.Trim().Split(new[] { '=', '\t', ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (cols.Length >= 2 && cols[0] == "account")
            {
                return cols[1];
            }
        }
        throw new InvalidDataException("no account in " + settings);
    }

    private static bool Reachable(int port)
    {
        try
        {
            using (TcpClient client = new TcpClient())
            {
                client.Connect("127.0.0.1", port);
                return true;
            }
        }
        catch (SocketException)
        {
            return false;
        }
    }

    /// <summary>The process is shared by the tests and ends with them.</summary>
    public void Dispose()
    {
    }

    private void Stop()
    {
        if (this.process != null && !this.process.HasExited)
        {
            this.process.Kill(true);
        }
    }
}
