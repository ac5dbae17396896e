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

    /// <summary>A click, then the frames (then seconds) a user's next input comes after (closed screens go at a frame's end).</summary>
    public static void Click(string path, float then = 0)
    {
        Assert.True(UIDriver.Click(path), path + "\n" + UIDriver.Describe());
        Run(then);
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

    /// <summary>A new session of the account, as a new Player process starts (none of the last session's role, pets,
    /// guild, guild fight or recharge bonuses: a sign-in would enter the last role's map), from the first scene to the map's HUD.</summary>
    public static void SignIn(string account)
    {
        EngineHost.Reset();
        QPetData.Destroy();
        QYPlayerInfoData.Destroy();
        QGuildData.Destroy();
        QGuildFightData.Destroy();
        QRechargeBonusData.Destroy();
        FirstScene.Create();
        Until("UI_Login/Root/Panel/BtnLogin");
        Login(account);
        PickServerAndStart();
        Until("UI_Map/Root/Panel/M_Anchor_BR/Root/Btn_210017");
    }

    /// <summary>The path ("grid/N/") of the grid's row that shows the text (the stand-in's guilds are shared by the tests).</summary>
    public static string Row(string grid, string text)
    {
        string found = null;
        Until(() => (found = Array.Find(UIDriver.Describe().Split('\n'), l => l.Contains(grid) && l.Contains("\"" + text + "\""))) != null, text + " in a row of " + grid);
        string rest = found.Substring(found.IndexOf(grid) + grid.Length);
        return grid + rest.Substring(0, rest.IndexOfAny(new[] { '/', ' ' })) + "/";
    }

    /// <summary>The founder founds the guild with one backer (README "Guild": Found); the backer backs it, and both are
    /// its members.</summary>
    public static void Found(string founder, string backer, string guild)
    {
        const string create = "UI_GuildCreate/Root/Panel/";
        SignIn(founder);
        Press("UI_Map/Root/Panel/M_Anchor_BR/Root/Btn_210017");
        Press("UI_GuildMain/Root/Panel/NoGuildContain/Button_Create");
        Until(create + "Page_3/GuildNameInput");
        Assert.True(UIDriver.Type(create + "Page_3/GuildNameInput", guild));
        for (int i = 0; i < 4; i++)
        {
            Press(create + "Page_3/Sprite_PeopleCount/BtnLeft");
        }
        Press(create + "Page_3/Button_Create");
        Press("UI_GuildCreateTips/Root/Panel/Sprite_Item/BtnOK");
        // The pending guild shows on the backing tab, 0 of 1 backers.
        string row = Row(create + "Page_2/ScrollView/Grid/", guild);
        Assert.Contains(row + "Guild_Count  \"0/1\"", UIDriver.Describe());

        SignIn(backer);
        Press("UI_Map/Root/Panel/M_Anchor_BR/Root/Btn_210017");
        Press("UI_GuildMain/Root/Panel/NoGuildContain/Button_Prepare");
        Press(Row(create + "Page_2/ScrollView/Grid/", guild) + "BtnAdd");
        Press("UI_CommonPopup/Root/Panel/Btns/Btn_2");
        // Backed: the guild is founded and its main screen opens with its name.
        Until("UI_GuildMain/Root/Panel/GuildManager/GuildInfo/GuildName  \"Lv1 " + guild + "\"");
    }

    /// <summary>A click once the object shows, then the frames a user's next input comes after (closed screens go at a
    /// frame's end).</summary>
    private static void Press(string path)
    {
        Until(path);
        Click(path, 0.1f);
    }
}
