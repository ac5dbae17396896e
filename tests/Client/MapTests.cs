// The map's jobs (walking, NPCs and other players, another map, function entries, exploration), run
// as a new user would: the Player's first scene, taps on the map and clicks on the screen, against
// the in-process server stand-in. Each job signs in with an account of its own (settings.txt); a
// second player is a plain socket client of the stand-in speaking the client's framing.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using MELVERIX;
using ProtoBuf;
using UnityEngine;
using Xunit;
using static Play;

[Collection("network")]
public class MapTests : IDisposable
{
    private const string Hud = "UI_Map/Root/Panel/";
    private const string ExploreCard = "UI_MapExplore/Root/Panel/MapTab/ScrollView/Grid/MapCard(Clone)/Btn_16";
    private const string Result = "UI_MapExploreResult/Root/Panel/";

    public MapTests()
    {
        StartGame();
    }

    public void Dispose()
    {
        EngineHost.Reset();
    }

    /// <summary>The README's sign-in, up to the map's HUD, then the wait before the map takes taps.</summary>
    private static QMapController SignIn(string account)
    {
        ToMap(account);
        Run(GameConfig.EnterSceneDelay3 + 0.2f);
        return QYGlobalData.Instance.CurrentMap;
    }

    /// <summary>The host's tap over a ground point, as the Player's tap command gives it.</summary>
    private static void Tap(float x, float z)
    {
        EngineHost.Tap(new Vector3(x, z, 0));
        Run(0.1f);
    }

    private static string Tip()
    {
        GameObject tip = GameObject.Find("UI_CommonTipsAutoFly") ?? GameObject.Find("UI_CommonTipsAuto");
        return tip == null ? "" : tip.transform.Find("Root/Panel/Content").GetComponent<UILabel>().text;
    }

    [Fact]
    public void Walk_TapGroundAndNpc_OtherPlayersSeeTheRole_MountThrottled()
    {
        QMapController map = SignIn("mapwalker");
        using (Watcher other = new Watcher("mapwatcher"))
        {
            // The second player enters: its role appears on the map.
            Until(() => map.FindOtherPlayer(other.PlayerId) != null, "the other role on the map");
            QActorController role = map.FindOtherPlayer(other.PlayerId);

            // A tap on the ground: the hero walks there and the other player is told.
            Tap(4, 3);
            Until(() => (map.player.transform.position - new Vector3(4, 0, 3)).sqrMagnitude < 0.01f, "the hero at the tapped point");
            PlayerMovePush push = other.Wait<PlayerMovePush>(p => p.player_id == QYPlayerInfoData.Instance.PlayerId);
            Assert.Equal(4f, push.position.x);
            Assert.Equal(3f, push.position.z);

            // The other player walks: its role walks on this map.
            other.Send(QMessageTable.PLAYER_MOVE, new PlayerMoveRequest { position = new PositionDto { x = -5, y = 0, z = -5 } });
            Until(() => (role.transform.position - new Vector3(-5, 0, -5)).sqrMagnitude < 0.01f, "the other role at its new point");
        }

        // A tap on the NPC: the hero walks to it, the NPC being the talk target.
        QActorController npc = map.GetNpcTransform(1001, 2);
        Tap(npc.transform.position.x, npc.transform.position.z);
        Until(() => (map.player.transform.position - npc.transform.position).sqrMagnitude < 0.01f, "the hero at the NPC");
        Assert.Equal(1001, QDialogData.Instance.TargetNpcId);
        Assert.True(QYGlobalData.Instance.IsTalkingToNpc);

        // The mount button twice within 2 s: the second is refused.
        Click(Hud + "M_Anchor_BR/Root/BtnMount");
        Click(Hud + "M_Anchor_BR/Root/BtnMount");
        Until(() => Tip() == Lang("Common_OperationTooFrequently"), "the too-frequent tip");
    }

    [Fact]
    public void SigningInTogether_APlayerEnteringWhileTheMapIsMade_ShowsOnceItStands()
    {
        Until("UI_Login/Root/Panel/BtnLogin");
        Login("mapjoiner");
        PickServerAndStart();
        // The frame that asks to enter the scene makes the map; its hero comes on the next.
        Until(() => QYGlobalData.Instance.CurrentMap != null, "the map being made");
        QMapController map = QYGlobalData.Instance.CurrentMap;
        Assert.Null(map.player);
        using (Watcher other = new Watcher("mapcomer"))
        {
            // What reaches the client meanwhile is read in that frame, after the map is made.
            Thread.Sleep(300);
            QMessageService.Instance.Update();
            Until(() => map.FindOtherPlayer(other.PlayerId) != null, "the other role on the map");
        }
    }

    [Fact]
    public void AnotherMap_AutoWalkJumpsThere_WorldMapOpensWhereAllowed()
    {
        QMapController map = SignIn("mapjumper");
        Click(Hud + "M_Anchor_TR/Info/BtnWorldmap");
        Until(() => QUIManager.Instance.GetUIByName(QUIManager.UIResName.UI_WorldMap) != null, "the world map");
        QUIManager.Instance.RemoveUIByName(QUIManager.UIResName.UI_WorldMap);

        // A walk to point 4 of map 17, as a quest starts it: one scene change, the map entered on
        // the stand-in, the HUD naming it, the hero at the point.
        QCommonFindPathController.Instance.StartMove(17, 4, QCommonFindPathController.AutoFindPathType.TaskType);
        Until(() => QYGlobalData.Instance.CurrentMap != null && QYGlobalData.Instance.CurrentMap != map, "the new map");
        QMapController forest = QYGlobalData.Instance.CurrentMap;
        Until(Lang("__Map_Name__17"));
        Until(() => QMapData.Instance.CachedEnterSceneData != null, "the stand-in's answer to entering map 17");
        Until(() => QYGlobalData.Instance.UnlockedMaps.Contains(17), "map 17 unlocked on the stand-in");
        Until(() => (forest.player.transform.position - forest.GetRespawnById(4).position).sqrMagnitude < 0.01f, "the hero at point 4");
        Assert.Same(forest, QYGlobalData.Instance.CurrentMap);
        Assert.Equal(17, QYGlobalData.Instance.CurrentMapId);

        // Exploring, the world map is refused with the forbidden tip.
        QGameModeManager.Instance.ChangeGameMode(QGameMode.EXPLORE_MODE, false);
        Click(Hud + "M_Anchor_TR/Info/BtnWorldmap");
        QGameModeManager.Instance.ExitCurrentGameMode();
        Assert.Null(QUIManager.Instance.GetUIByName(QUIManager.UIResName.UI_WorldMap));
        Until(() => Tip() == Lang("GameMode_Forbidden"), "the forbidden tip");
    }

    [Fact]
    public void FunctionEntries_MoreOpensTheFunctionsScreen_LockedOneShowsItsTip()
    {
        SignIn("mapfunctions");
        Click(Hud + "M_Anchor_BR/Root/Btn_211002");
        Until("UI_More/Root/Panel/ScrollView/TabGrid/Parent_0/BtnGrid_0/Btn_210009");
        Click("UI_More/Root/Panel/ScrollView/TabGrid/Parent_0/BtnGrid_0/Btn_210009");
        Until(() => QUIManager.Instance.GetUIByName("UI_Formation") != null, "the formation screen");
        Assert.Null(QUIManager.Instance.GetUIByName("UI_More"));

        // The mail entry is locked (MiscCfg 210024 Para3 1, no quest has opened it).
        QCommon.OpenFunctionUi((int)FunctionId.MAIL);
        Until(() => Tip() == Lang("NO_Open").Replace("%1", QLanguage.GetLang(LangConfig.MISC_DESC, (int)FunctionId.MAIL)), "the not-open tip");
        Assert.Null(QUIManager.Instance.GetUIByName("UI_Mail"));
    }

    [Fact]
    public void Exploration_ResultShowsTheDropsOfTheTimeExplored_OneTimesClaimFillsTheBag()
    {
        SignIn("mapexplorer");
        Click(Hud + "M_Anchor_R/Btn_210041");
        Until(ExploreCard);
        Click(ExploreCard);
        Until(() => QGameModeManager.Instance.IsInExploringMode, "exploring");
        Assert.Null(QUIManager.Instance.GetUIByName("UI_MapExplore"));
        Run(2.3f);
        Click(Hud + "M_Anchor_R/MapExplore/Board/BtnStop");
        Until(Result + "ControlGroup/Label_BtCount");
        Assert.False(QGameModeManager.Instance.IsInExploringMode);

        // 2 s a battle (settings exploration_seconds): one battle, 5 gold and one ore.
        Transform result = GameObject.Find("UI_MapExploreResult").transform.Find("Root/Panel");
        Assert.Equal(Lang("MapExplorationResult_UI_Label_Combat_Count").Replace("%1", "1"), result.Find("ControlGroup/Label_BtCount").GetComponent<UILabel>().text);
        Assert.Equal("5", result.Find("Label_Gold/Label").GetComponent<UILabel>().text);
        Assert.NotNull(result.Find("Reward/ScrollView/Grid/Icon_200001"));

        int gold = QYPlayerInfoData.Instance.Gold;
        Click(Result + "Button_Normal");
        Until(Lang("MapExplorationResult_Claimed"));
        Until(() => QYBagData.Instance.GetGoodsCountInBag(200001) == 1, "the ore in the bag");
        Until(() => QYPlayerInfoData.Instance.Gold == gold + 5, "the gold");
        Assert.Null(QUIManager.Instance.GetUIByName("UI_MapExploreResult"));
    }

    [Fact]
    public void Exploration_FullBagRefusesTheStart_NothingToClaimSendsNothing_ShortOfDiamondsOpensRecharge()
    {
        SignIn("mapexplorer2");
        Click(Hud + "M_Anchor_R/Btn_210041");
        Until(ExploreCard);

        // A full bag: the start is refused with the bag-full tip.
        QYBagData bag = QYBagData.Instance;
        List<EquipmentDto> saved = new List<EquipmentDto>(bag.BagGoods.EquipmentList);
        for (int i = bag.BagGoods.EquipmentList.Count; i < QYBagData.BAG_CAPACITY; i++)
        {
            bag.BagGoods.EquipmentList.Add(new EquipmentDto());
        }
        bag.UpdateBagFullState();
        Click(ExploreCard);
        Until(() => Tip() == Lang("Bag_FullOperationDesc"), "the bag-full tip");
        Run(0.3f);
        Assert.False(QGameModeManager.Instance.IsInExploringMode);
        bag.BagGoods.EquipmentList.Clear();
        bag.BagGoods.EquipmentList.AddRange(saved);
        bag.UpdateBagFullState();

        // Stopped at once: no battle, so no claim is sent (the screen stays, no claimed tip).
        Click(ExploreCard);
        Until(() => QGameModeManager.Instance.IsInExploringMode, "exploring");
        Click(Hud + "M_Anchor_R/MapExplore/Board/BtnStop");
        Until(Lang("Exploration_Tips"));
        Click(Result + "Button_Normal");
        Click(Result + "Button_Double");
        Click(Result + "Button_Triple");
        Run(0.5f);
        Assert.NotNull(QUIManager.Instance.GetUIByName("UI_MapExploreResult"));
        Assert.DoesNotContain(Lang("MapExplorationResult_Claimed"), UIDriver.Describe());
        Assert.Null(QUIManager.Instance.GetUIByName("UI_CommonPopup"));
        QUIManager.Instance.RemoveUIByName("UI_MapExploreResult");

        // A battle to claim, and fewer diamonds than 2x or 3x costs: the recharge prompt.
        Click(Hud + "M_Anchor_R/Btn_210041");
        Until(ExploreCard);
        Click(ExploreCard);
        Until(() => QGameModeManager.Instance.IsInExploringMode, "exploring");
        Run(2.3f);
        Click(Hud + "M_Anchor_R/MapExplore/Board/BtnStop");
        Until(Result + "Reward/ScrollView/Grid/Icon_200001");
        QYPlayerInfoData.Instance.BlueDiamond = 0;
        foreach (string claim in new[] { "Button_Double", "Button_Triple" })
        {
            Click(Result + claim);
            Until(Lang("Common_Confirm_To_Purchase"));
            QUIManager.Instance.RemoveUIByName("UI_CommonPopup");
        }
        Assert.NotNull(QUIManager.Instance.GetUIByName("UI_MapExploreResult"));
    }

    /// <summary>
    /// Another player on the stand-in: signed in on the login and game links as the client does it,
    /// a role named after the account, entered into the start map. It keeps what is pushed to it.
    /// </summary>
    internal sealed class Watcher : IDisposable
    {
        private readonly TcpClient game;
        private readonly List<object> received = new List<object>();
        private readonly Thread reader;
        public readonly int PlayerId;

        public Watcher(string account)
        {
            string[] server = File.ReadAllLines(QResourceManager.PersistentPath + "serverList")[0].Split('\t');
            using (TcpClient login = new TcpClient(server[4], int.Parse(server[5])))
            {
                Write(login.GetStream(), QMessageTable.LOGIN_LS, new LoginLsRequest
                {
                    login_platform_type = LoginPlatformType.LOGIN_WINDOWS,
                    win_login_info = new WinLoginDto { account_name = account, password = string.Empty },
                });
                LoginLsResultPush signedIn = (LoginLsResultPush)Read(login.GetStream());
                game = new TcpClient(server[4], int.Parse(server[6]));
                NetworkStream s = game.GetStream();
                Write(s, QMessageTable.LOGIN_GS, new LoginGsRequest { account_id = signedIn.account_id, identifying_code = signedIn.identifying_code });
                Read(s);
                Write(s, QMessageTable.CREATE_PLAYER, new CreatePlayerRequest { player_name = account, profession_id = 1 });
                PlayerId = ((CreatePlayerResponse)Read(s)).player_id;
                Write(s, QMessageTable.ENTER_GAME, new EnterGameRequest { player_id = PlayerId });
                Read(s);
                Write(s, QMessageTable.ENTER_SCENE, new EnterSceneRequest { scene_id = 16, position = new PositionDto(), load_player_count = 20 });
                // As the map does once it has made its hero: from then on it is told of the scene.
                Write(s, QMessageTable.GET_FALLEN_WELFARE_BOX, new GetFallenWelfareBoxRequest());
            }
            reader = new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        object msg = Read(game.GetStream());
                        lock (received)
                        {
                            received.Add(msg);
                        }
                    }
                }
                catch (Exception)
                {
                }
            });
            reader.IsBackground = true;
            reader.Start();
        }

        public void Send(int id, object msg)
        {
            Write(game.GetStream(), id, msg);
        }

        /// <summary>Runs the client's frames until a message of the type that matches has come.</summary>
        public T Wait<T>(Predicate<T> match) where T : class
        {
            T found = null;
            Until(() =>
            {
                lock (received)
                {
                    found = (T)received.Find(m => m is T && match((T)m));
                }
                return found != null;
            }, "a " + typeof(T).Name + " for the other player");
            return found;
        }

        private static void Write(NetworkStream s, int id, object msg)
        {
            QProtoMessage qm = QProtoMessage.Create();
            qm.Id = (ushort)id;
            qm.Usedfor = 1;
            qm.Msg = (IExtensible)msg;
            MemoryStream frame = new MemoryStream();
            new QMessageEncoder().Encode(new BinaryWriter(frame), qm);
            s.Write(frame.GetBuffer(), 0, (int)frame.Length);
        }

        private static object Read(NetworkStream s)
        {
            byte[] header = Full(s, 6);
            int id = (header[2] << 8) | header[3];
            byte[] body = Full(s, (header[4] << 8) | header[5]);
            return Serializer.NonGeneric.Deserialize(QMessageTable.GetReplyType(id), new MemoryStream(body));
        }

        private static byte[] Full(NetworkStream s, int count)
        {
            byte[] buffer = new byte[count];
            for (int got = 0; got < count; )
            {
                int n = s.Read(buffer, got, count - got);
                if (n <= 0)
                {
                    throw new EndOfStreamException();
                }
                got += n;
            }
            return buffer;
        }

        public void Dispose()
        {
            game.Close();
        }
    }
}
