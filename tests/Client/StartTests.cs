// The start and the login, run as a new user would: the first scene's objects, the frame loop,
// clicks and typing on the screen, against the server stand-in.
using System;
using System.Diagnostics;
using System.Threading;
using MELVERIX;
using UnityEngine;
using Xunit;

[Collection("network")]
public class StartTests : IDisposable
{
    private readonly string account = StandInServer.Start().Accounts[0];

    public StartTests()
    {
        EngineHost.Reset();
        FirstScene.Create();
    }

    public void Dispose()
    {
        EngineHost.Reset();
    }

    /// <summary>Runs frames in real time until the screen shows the text, at most 20 s.</summary>
    private static string Until(string text)
    {
        Stopwatch clock = Stopwatch.StartNew();
        string screen = UIDriver.Describe();
        while (!screen.Contains(text) && clock.Elapsed.TotalSeconds < 20)
        {
            EngineHost.Tick(1f / 30f);
            Thread.Sleep(5);
            screen = UIDriver.Describe();
        }
        Assert.Contains(text, screen);
        return screen;
    }

    private static void Click(string path)
    {
        Assert.True(UIDriver.Click(path), path + "\n" + UIDriver.Describe());
    }

    /// <summary>Splash, loader, then the login screen with its buttons.</summary>
    private static void ToLoginScreen()
    {
        Until("UI_Login/Root/Panel/BtnLogin");
    }

    private static void SignIn(string account)
    {
        // The notice opens once a session, over the login screen.
        UIDriver.Click("UI_Notice/Root/Panel/BtnClose");
        Click("UI_Login/Root/Panel/Anchor_Center/Login/Statement/BtnAgree");
        Click("UI_Login/Root/Panel/BtnLogin");
        Until("UI_LoginAccount/Root/Panel/InputAccount");
        Assert.True(UIDriver.Type("UI_LoginAccount/Root/Panel/InputAccount", account));
        Click("UI_LoginAccount/Root/Panel/BtnLogin");
    }

    private static void PickServerAndStart()
    {
        Click("UI_Login/Root/Panel/BtnServer");
        Until("UI_ServerList/Root/Panel/Grid/Server1");
        Click("UI_ServerList/Root/Panel/Grid/Server1");
        Until("Server 1");
        Click("UI_Login/Root/Panel/BtnStartGame");
    }

    [Fact]
    public void Start_ShowsLoginScreen()
    {
        ToLoginScreen();
        Assert.True(QGameManager.Instance.enabled);
        Assert.Equal(QGameState.IN_LOGIN, QGameManager.Instance.GameState);
    }

    [Fact]
    public void EmptyAccountName_ShowsTipAndKeepsDialog()
    {
        ToLoginScreen();
        SignIn("");
        string screen = Until(QLanguage.GetLangCustom("Login_UserNameNull"));
        Assert.Contains("UI_LoginAccount", screen);
    }

    [Fact]
    public void KnownAccount_EntersMap()
    {
        ToLoginScreen();
        SignIn(this.account);
        PickServerAndStart();
        // No role yet: role select makes one named after the account, and the map's HUD opens.
        Until("UI_Map/Root/Panel/M_Anchor_TL/PlayerInfo");
        Assert.Equal(QSceneManager.SCENE_MAP, QSceneManager.Instance.GetCurrentSceneType());
        Assert.Equal(QGameState.IN_GAME, QGameManager.Instance.GameState);
        Transform info = GameObject.Find("UI_Map").transform.Find("Root/Panel/M_Anchor_TL/PlayerInfo");
        Assert.Equal(this.account, info.Find("LabelRoleName").GetComponent<UILabel>().text);
        Assert.Equal("1", info.Find("LabelLevel").GetComponent<UILabel>().text);
    }

    [Fact]
    public void UnknownAccount_IsRefused()
    {
        ToLoginScreen();
        SignIn("nobody-" + Guid.NewGuid().ToString("N"));
        PickServerAndStart();
        Until(QLanguage.GetLangCustom("Login_Failed"));
        Assert.False(QLoginData.Instance.IsValidUserId());
    }
}
