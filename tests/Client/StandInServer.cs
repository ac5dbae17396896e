// The server stand-in (stubs/GameServer) with the accounts its settings know, started in-process
// once for the start's tests on free ports; the client finds it through its cached server list.
using System;
using System.IO;
using GameServer;
using MELVERIX;

public static class StandInServer
{
    private static readonly object startLock = new object();
    private static ServerSettings settings;

    /// <summary>Starts it on first use and gives its settings.</summary>
    public static ServerSettings Start()
    {
        lock (startLock)
        {
            if (settings == null)
            {
                string root = AppContext.BaseDirectory;
                while (!File.Exists(Path.Combine(root, "Assembly-CSharp.csproj")))
                {
                    root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
                }
                ServerSettings loaded = ServerSettings.Load(Path.Combine(root, "stubs", "GameServer", "settings.txt"));
                loaded.LoginPort = loaded.GamePort = loaded.ChatPort = 0;
                Server server = new Server(loaded) { Log = TextWriter.Null };
                server.Start();
                File.WriteAllText(QResourceManager.PersistentPath + "serverList", string.Join("\t", "1", "Server 1", "Local", "1",
                    loaded.Host, server.LoginPort.ToString(), server.GamePort.ToString(), server.ChatPort.ToString()) + "\n");
                settings = loaded;
            }
            return settings;
        }
    }
}
