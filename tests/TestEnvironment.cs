using System;
using System.IO;
using System.Runtime.CompilerServices;

// Each test run keeps the game's saved data (PlayerPrefs, cached server list) in a folder of its own,
// so a run never sees what another run or a Player saved.
static class TestEnvironment
{
    [ModuleInitializer]
    internal static void Init()
    {
        string dir = Path.Combine(Path.GetTempPath(), "melverix-tests-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        Environment.SetEnvironmentVariable("MELVERIX_PERSISTENT", dir);
    }
}
