// What the first scene holds, as the scene file would give it: the object Global with the
// game's managers (QGameManager and SDKManager disabled until the loader finds the network) and
// the splash.
using MELVERIX;
using UnityEngine;

public static class FirstScene
{
    public static void Create()
    {
        GameObject global = new GameObject("Global");
        global.AddComponent<QResourceManager>();
        global.AddComponent<QSoundManager>();
        global.AddComponent<QGameManager>().enabled = false;
        global.AddComponent<SDKManager>().enabled = false;

        GameObject splash = new GameObject("Splash");
        splash.AddComponent<QSplashScreenUIController>();
    }
}
