// The start and the login, run as a new user would: the first scene's objects, the frame loop,
// clicks and typing on the screen, against the server stand-in.
using System;
using MELVERIX;
using UnityEngine;
using Xunit;
using static Play;

[Collection("network")]
public class StartTests : IDisposable
{
    private readonly string account = StandInServer.Start().Accounts[0];

    public StartTests()
    {
        StartGame();
    }

    public void Dispose()
    {
        EngineHost.Reset();
    }

    /// <summary>Splash, loader, then the login screen with its buttons.</summary>
    private static void ToLoginScreen()
    {
        Until("UI_Login/Root/Panel/BtnLogin");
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
        Login("");
        string screen = Until(QLanguage.GetLangCustom("Login_UserNameNull"));
        Assert.Contains("UI_LoginAccount", screen);
    }

    [Fact]
    public void KnownAccount_EntersMap()
    {
        ToLoginScreen();
        Login(this.account);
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
        Login("nobody-" + Guid.NewGuid().ToString("N"));
        PickServerAndStart();
        Until(QLanguage.GetLangCustom("Login_Failed"));
        Assert.False(QLoginData.Instance.IsValidUserId());
    }
}
