// A user's moves shared by the client's tests: a new game, frames in real time, clicks and the sign-in to the map.
using System;
using System.Diagnostics;
using System.Threading;
using MELVERIX;
using UnityEngine;
using Xunit;

public static class Play
{
    /// <summary>The server stand-in (started once) and the Player's first scene made anew, as a new process starts.</summary>
    public static void StartGame()
    {
        StandInServer.Start();
        EngineHost.Reset();
        FirstScene.Create();
    }

    /// <summary>Runs frames in real time until the condition holds, at most 20 s.</summary>
    public static void Until(Func<bool> done, string what)
    {
        Stopwatch clock = Stopwatch.StartNew();
        while (!done() && clock.Elapsed.TotalSeconds < 20)
        {
            EngineHost.Tick(1f / 30f);
            Thread.Sleep(5);
        }
        Assert.True(done(), what + "\n" + UIDriver.Describe());
    }

    /// <summary>Runs frames in real time until the screen shows the text, at most 20 s; gives the screen.</summary>
    public static string Until(string text)
    {
        Until(() => UIDriver.Describe().Contains(text), text);
        return UIDriver.Describe();
    }

    /// <summary>Runs frames in real time for the given seconds.</summary>
    public static void Run(float seconds)
    {
        Stopwatch clock = Stopwatch.StartNew();
        while (clock.Elapsed.TotalSeconds < seconds)
        {
            EngineHost.Tick(1f / 30f);
            Thread.Sleep(5);
        }
    }

    public static void Click(string path)
    {
        Assert.True(UIDriver.Click(path), path + "\n" + UIDriver.Describe());
    }

    public static string Lang(string key)
    {
        return QLanguage.GetLangCustom(key);
    }

    /// <summary>On the login screen: closes the notice (it opens once a session) and signs the account in.</summary>
    public static void Login(string account)
    {
        UIDriver.Click("UI_Notice/Root/Panel/BtnClose");
        Click("UI_Login/Root/Panel/Anchor_Center/Login/Statement/BtnAgree");
        Click("UI_Login/Root/Panel/BtnLogin");
        Until("UI_LoginAccount/Root/Panel/InputAccount");
        Assert.True(UIDriver.Type("UI_LoginAccount/Root/Panel/InputAccount", account));
        Click("UI_LoginAccount/Root/Panel/BtnLogin");
    }

    public static void PickServerAndStart()
    {
        Click("UI_Login/Root/Panel/BtnServer");
        Until("UI_ServerList/Root/Panel/Grid/Server1");
        Click("UI_ServerList/Root/Panel/Grid/Server1");
        Until("Server 1");
        Click("UI_Login/Root/Panel/BtnStartGame");
    }

    /// <summary>The README's sign-in (a new account gets a role named after it), up to the map's HUD.</summary>
    public static void ToMap(string account)
    {
        Until("UI_Login/Root/Panel/BtnLogin");
        Login(account);
        PickServerAndStart();
        Until("UI_Map/Root/Panel/M_Anchor_TL/PlayerInfo");
    }
}
