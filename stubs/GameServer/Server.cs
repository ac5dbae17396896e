// Stand-in for the game's server (its login, game and chat servers), which is not part of this program.
// It speaks the client's framing (QMessageEncoder's frames: magic 0x7fab, id, length, protobuf body)
// and the client's message-id table (QMessageTable), keeps its accounts and players in memory and
// answers each request with the reply that shares its id, filled from the request and that state.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using MELVERIX;
using ProtoBuf;

namespace GameServer
{
    /// <summary>settings.txt: one "key value" a line; "account NAME" lines list the sign-in accounts.</summary>
    public class ServerSettings
    {
        public string Host = "127.0.0.1";
        public int LoginPort = 29001;
        public int GamePort = 29002;
        public int ChatPort = 29003;
        public int IdleTimeout = 30;
        public int StartMap = 16;
        public int StartTask = 1;
        public int ExplorationSeconds = 2;
        public int ExplorationDrop = 200001;
        public int StartEssence;
        /// <summary>share_reward MATERIAL COUNT: what claiming the share reward puts in the bag.</summary>
        public int[] ShareReward = new int[2];
        /// <summary>start_equipment CFG...: the equipment a new role wears, slot 1 on; start_gold, start_diamond: its purse.</summary>
        public int[] StartEquipment = new int[0];
        public int StartGold;
        public int StartDiamond;
        /// <summary>What a new role has recharged toward a recharge promotion: 0, as recharging stays unpaid; no setting
        /// gives it, only a test's own call.</summary>
        public int StartRecharged;
        /// <summary>market_lot CFG COUNT UNIT_PRICE [AUCTION_HOURS] (one line each): the market's lots, market_seller their seller.</summary>
        public List<int[]> MarketLots = new List<int[]>();
        public string MarketSeller = "Market";
        /// <summary>start_material CFG COUNT (one line each): materials in a new role's bag.</summary>
        public List<int[]> StartMaterials = new List<int[]>();
        public int StartPhysicalPower = 0;
        public int RealPvpMatches = 0;
        /// <summary>The level of every guild's campfire today (0: none is lit).</summary>
        public int GuildCampfireLevel = 0;
        /// <summary>guild_fight_open 1: the guild fight is open (TimeOpenActivityType.GUILDRIVALBATTLE).</summary>
        public bool GuildFightOpen;
        /// <summary>guild_red_packet MATERIAL (one line each): a red packet (MaterialCfg of type 22) each guild's president sends.</summary>
        public List<int> GuildRedPackets = new List<int>();
        /// <summary>start_fashion, start_wing, start_mount, start_assist_pet CFG...: what a new role holds of each.</summary>
        public int[] StartFashions = new int[0];
        public int[] StartWings = new int[0];
        public int[] StartMounts = new int[0];
        public int[] StartAssistPets = new int[0];
        public List<string> Accounts = new List<string>();
        /// <summary>start_level ACCOUNT LEVEL: the level the account's new role starts at (else 1).</summary>
        public Dictionary<string, int> StartLevels = new Dictionary<string, int>();
        public List<int[]> StartPets = new List<int[]>();
        public List<int> StartPetSpirits = new List<int>();
        public List<string[]> Marriages = new List<string[]>();

        public static ServerSettings Load(string path)
        {
            ServerSettings s = new ServerSettings();
            foreach (string raw in File.ReadAllLines(path))
            {
                string line = raw.Trim();
                if (line.Length == 0 || line.StartsWith("#"))
                {
                    continue;
                }
                string[] kv = line.Split(new[] { ' ', '\t' }, 2, StringSplitOptions.RemoveEmptyEntries);
                string value = kv.Length > 1 ? kv[1].Trim() : "";
                switch (kv[0])
                {
                    case "host": s.Host = value; break;
                    case "login_port": s.LoginPort = int.Parse(value); break;
                    case "game_port": s.GamePort = int.Parse(value); break;
                    case "chat_port": s.ChatPort = int.Parse(value); break;
                    case "idle_timeout": s.IdleTimeout = int.Parse(value); break;
                    case "start_map": s.StartMap = int.Parse(value); break;
                    case "start_task": s.StartTask = int.Parse(value); break;
                    case "exploration_seconds": s.ExplorationSeconds = int.Parse(value); break;
                    case "exploration_drop": s.ExplorationDrop = int.Parse(value); break;
                    case "market_lot": s.MarketLots.Add(Ints(value)); break;
                    case "market_seller": s.MarketSeller = value; break;
                    case "start_essence": s.StartEssence = int.Parse(value); break;
                    case "start_physical_power": s.StartPhysicalPower = int.Parse(value); break;
                    case "real_pvp_matches": s.RealPvpMatches = int.Parse(value); break;
                    case "guild_campfire_level": s.GuildCampfireLevel = int.Parse(value); break;
                    case "guild_fight_open": s.GuildFightOpen = int.Parse(value) != 0; break;
                    case "guild_red_packet": s.GuildRedPackets.Add(int.Parse(value)); break;
                    case "account": s.Accounts.Add(value); break;
                    case "start_level": s.StartLevels[value.Split(' ')[0]] = Ints(value.Substring(value.IndexOf(' ')))[0]; break;
                    case "start_pet": s.StartPets.Add(Array.ConvertAll(value.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries), int.Parse)); break;
                    case "start_pet_spirit": s.StartPetSpirits.Add(int.Parse(value)); break;
                    case "start_equipment": s.StartEquipment = Ints(value); break;
                    case "start_gold": s.StartGold = int.Parse(value); break;
                    case "start_diamond": s.StartDiamond = int.Parse(value); break;
                    case "start_fashion": s.StartFashions = Ints(value); break;
                    case "start_wing": s.StartWings = Ints(value); break;
                    case "start_mount": s.StartMounts = Ints(value); break;
                    case "start_assist_pet": s.StartAssistPets = Ints(value); break;
                    case "start_material": s.StartMaterials.Add(Ints(value)); break;
                    case "share_reward": s.ShareReward = Ints(value); break;
                    case "marriage": s.Marriages.Add(value.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries)); break;
                    default: throw new InvalidDataException("settings: unknown key " + kv[0]);
                }
            }
            return s;
        }

        private static int[] Ints(string value)
        {
            return Array.ConvertAll(value.Split(' ', StringSplitOptions.RemoveEmptyEntries), int.Parse);
        }
    }

    public partial class Server
    {
        private class Account
        {
            public int Id;
            public string Name;
            public string Code;
            public List<PlayerInfo> Roles = new List<PlayerInfo>();
        }

        private class Session
        {
            public int Link;
            public TcpClient Client;
            public NetworkStream Stream;
            public Account Account;
            public PlayerDto Player;
            /// <summary>The pushes of its scene held from its enter-scene request until its map stands (ScenePush).</summary>
            public List<Action> Held;
            public readonly object WriteLock = new object();
        }

        private readonly ServerSettings settings;
        private readonly TcpListener[] listeners = new TcpListener[3];
        private readonly Dictionary<string, Account> accounts = new Dictionary<string, Account>();
        private readonly Dictionary<int, PlayerDto> players = new Dictionary<int, PlayerDto>();
        private readonly List<Session> sessions = new List<Session>();
        private readonly object state = new object();
        private readonly QMessageEncoder encoder = new QMessageEncoder();
        private int nextPlayerId = 10001;
        private volatile bool stopped;

        /// <summary>Where the server writes what it does (Console.Out unless set).</summary>
        public TextWriter Log = Console.Out;

        public Server(ServerSettings settings)
        {
            this.settings = settings;
            for (int i = 0; i < settings.Accounts.Count; i++)
            {
                accounts[settings.Accounts[i]] = new Account { Id = i + 1, Name = settings.Accounts[i] };
            }
        }

        public int LoginPort { get { return Port(QMessageService.LINK_LOGIN); } }
        public int GamePort { get { return Port(QMessageService.LINK_GAME); } }
        public int ChatPort { get { return Port(QMessageService.LINK_CHAT); } }

        private int Port(int link)
        {
            return ((IPEndPoint)listeners[link].LocalEndpoint).Port;
        }

        public void Start()
        {
            int[] ports = { settings.LoginPort, settings.GamePort, settings.ChatPort };
            for (int link = 0; link < 3; link++)
            {
                listeners[link] = new TcpListener(IPAddress.Parse(settings.Host), ports[link]);
                listeners[link].Start();
                int l = link;
                StartThread(() => AcceptLoop(l));
            }
            Write("listening on " + settings.Host + ": login " + LoginPort + ", game " + GamePort + ", chat " + ChatPort);
        }

        public void Stop()
        {
            stopped = true;
            foreach (TcpListener listener in listeners)
            {
                if (listener != null)
                {
                    listener.Stop();
                }
            }
            lock (state)
            {
                foreach (Session s in sessions)
                {
                    s.Client.Close();
                }
                sessions.Clear();
            }
        }

        private static void StartThread(ThreadStart run)
        {
            Thread t = new Thread(run);
            t.IsBackground = true;
            t.Start();
        }

        private void Write(string line)
        {
            lock (Log)
            {
                Log.WriteLine("[GameServer] " + line);
            }
        }

        private void AcceptLoop(int link)
        {
            while (!stopped)
            {
                TcpClient client;
                try
                {
                    client = listeners[link].AcceptTcpClient();
                }
                catch (Exception)
                {
                    return;
                }
                client.NoDelay = true;
                Session s = new Session { Link = link, Client = client, Stream = client.GetStream() };
                lock (state)
                {
                    sessions.Add(s);
                }
                StartThread(() => ReadLoop(s));
            }
        }

        private void ReadLoop(Session s)
        {
            byte[] header = new byte[6];
            try
            {
                while (!stopped)
                {
                    if (!s.Client.Client.Poll(settings.IdleTimeout * 1000000, SelectMode.SelectRead))
                    {
                        Write("link " + s.Link + " idle for " + settings.IdleTimeout + " s: closed");
                        break;
                    }
                    if (!ReadFull(s, header, 0, 6))
                    {
                        break;
                    }
                    int magic = (header[0] << 8) | header[1];
                    int id = (header[2] << 8) | header[3];
                    int length = (header[4] << 8) | header[5];
                    if (magic != QMessageDecoder.MAGIC_NUMBER)
                    {
                        Write("bad magic number " + magic + ": link closed");
                        break;
                    }
                    byte[] body = new byte[length];
                    int got = 0;
                    while (got < length && s.Client.Client.Poll((int)(QMessageService.FRAME_WAIT_TIME * 1000000), SelectMode.SelectRead))
                    {
                        int n = s.Stream.Read(body, got, length - got);
                        if (n <= 0)
                        {
                            break;
                        }
                        got += n;
                    }
                    if (got < length)
                    {
                        Write("message #" + id + " cut short: " + got + " of " + length + " bytes");
                        continue;
                    }
                    Type type = QMessageTable.GetRequestType(id);
                    if (type == null)
                    {
                        Write("message #" + id + " is no request");
                        continue;
                    }
                    object request;
                    try
                    {
                        request = Serializer.NonGeneric.Deserialize(type, new MemoryStream(body));
                    }
                    catch (Exception e)
                    {
                        Write("message #" + id + " unreadable: " + e.Message);
                        continue;
                    }
                    lock (state)
                    {
                        Handle(s, id, request);
                    }
                }
            }
            catch (Exception e)
            {
                if (!stopped)
                {
                    Write("link " + s.Link + ": " + e.Message);
                }
            }
            lock (state)
            {
                LeaveScene(s, 0);
                sessions.Remove(s);
            }
            s.Client.Close();
        }

        private static bool ReadFull(Session s, byte[] buffer, int offset, int count)
        {
            while (count > 0)
            {
                int n = s.Stream.Read(buffer, offset, count);
                if (n <= 0)
                {
                    return false;
                }
                offset += n;
                count -= n;
            }
            return true;
        }

        private void Send(Session s, int id, object msg)
        {
            QProtoMessage qm = QProtoMessage.Create();
            qm.Id = (ushort)id;
            qm.Usedfor = 1;
            qm.Msg = (IExtensible)msg;
            MemoryStream frame = new MemoryStream();
            encoder.Encode(new BinaryWriter(frame), qm);
            qm.Dispose();
            try
            {
                lock (s.WriteLock)
                {
                    s.Stream.Write(frame.GetBuffer(), 0, (int)frame.Length);
                }
            }
            catch (Exception e)
            {
                Write("send #" + id + " failed: " + e.Message);
            }
        }

        private static int Now()
        {
            return (int)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds;
        }

        /// <summary>Answers one request (under the state lock).</summary>
        private void Handle(Session s, int id, object request)
        {
            switch (id)
            {
                case QMessageTable.HEART_BEAT:
                    Send(s, id, new HeartBeatResponse { now_time = Now() });
                    return;

                case QMessageTable.LOGIN_LS:
                    {
                        LoginLsRequest req = (LoginLsRequest)request;
                        string name = req.win_login_info != null ? req.win_login_info.account_name
                            : req.third_platform_login_info != null ? req.third_platform_login_info.account_name : null;
                        Account account;
                        LoginLsResultPush push = new LoginLsResultPush();
                        if (name != null && accounts.TryGetValue(name, out account))
                        {
                            account.Code = Guid.NewGuid().ToString("N");
                            push.result = LoginLsResultPush.Result.OK;
                            push.identifying_code = account.Code;
                            push.account_id = account.Id;
                            Write("account " + name + " signed in");
                        }
                        else
                        {
                            push.result = LoginLsResultPush.Result.ERROR_ACCOUNT_OR_PWD;
                            Write("account " + name + " refused");
                        }
                        Send(s, id, push);
                        return;
                    }

                case QMessageTable.LOGIN_GS:
                    {
                        LoginGsRequest req = (LoginGsRequest)request;
                        s.Account = FindAccount(req.account_id, req.identifying_code);
                        Send(s, id, new LoginGsResponse { result = s.Account != null ? LoginGsResponse.Result.OK : LoginGsResponse.Result.ID_NOT_MATCH });
                        return;
                    }

                case QMessageTable.GET_PLAYER_LIST:
                    {
                        GetPlayerListResponse rsp = new GetPlayerListResponse();
                        if (s.Account != null)
                        {
                            rsp.player.AddRange(s.Account.Roles);
                        }
                        Send(s, id, rsp);
                        return;
                    }

                case QMessageTable.GET_RANDOM_NAME:
                    Send(s, id, new GetRandomNameResponse { name = "Player" + nextPlayerId });
                    return;

                case QMessageTable.CREATE_PLAYER:
                    {
                        CreatePlayerRequest req = (CreatePlayerRequest)request;
                        CreatePlayerResponse rsp = new CreatePlayerResponse();
                        bool taken = false;
                        foreach (Account a in accounts.Values)
                        {
                            taken |= a.Roles.Exists(p => p.name == req.player_name);
                        }
                        if (s.Account != null && !taken)
                        {
                            PlayerInfo role = new PlayerInfo { id = nextPlayerId++, name = req.player_name, profession = req.profession_id, level = settings.StartLevels.TryGetValue(s.Account.Name, out int startLevel) ? startLevel : 1 };
                            s.Account.Roles.Add(role);
                            players[role.id] = new PlayerDto
                            {
                                public_info = new PublicPlayerInfo { id = role.id, name = role.name, profession = role.profession, level = role.level, transfer_info = new TransFormationDto() },
                                scene_id = settings.StartMap,
                                essence = settings.StartEssence,
                                physical_power = settings.StartPhysicalPower,
                            };
                            NewCharacter(players[role.id]);
                            NewRoleWedding(role.name);
                            rsp.result = CreatePlayerResult.succ;
                            rsp.player_id = role.id;
                        }
                        else
                        {
                            rsp.result = CreatePlayerResult.same_name_existed;
                        }
                        Send(s, id, rsp);
                        return;
                    }

                case QMessageTable.ENTER_GAME:
                    {
                        EnterGameRequest req = (EnterGameRequest)request;
                        s.Player = s.Account != null && s.Account.Roles.Exists(p => p.id == req.player_id) ? players[req.player_id] : null;
                        Send(s, id, new EnterGameResponse { result = s.Player != null ? EnterGameResponse.Result.Success : EnterGameResponse.Result.Failure, open_time = Now() });
                        EnteredWedding(s);
                        return;
                    }

                case QMessageTable.ENTER_SCENE:
                    {
                        EnterSceneResponse scene = EnterScene(s, (EnterSceneRequest)request);
                        AddRareMonsters(s, scene);
                        Send(s, id, scene);
                        CampfireOnEnter(s);
                        AnnounceRedPackets(s);
                        return;
                    }

                case QMessageTable.GET_PLAYER_INFO:
                    Send(s, id, new GetPlayerInfoResponse { player = s.Player });
                    return;

                case QMessageTable.GET_SERVER_TIME:
                    Send(s, id, new GetServerTimeResponse { now_time = Now(), time_zone = (int)TimeZoneInfo.Local.BaseUtcOffset.TotalSeconds });
                    return;

                case QMessageTable.LOGIN_CHAT_SERVER:
                    {
                        LoginChatServerRequest req = (LoginChatServerRequest)request;
                        foreach (Account a in accounts.Values)
                        {
                            if (a.Roles.Exists(p => p.id == req.player_id) && a.Code != null && a.Code == req.identifying_code)
                            {
                                s.Account = a;
                                s.Player = players[req.player_id];
                            }
                        }
                        Send(s, id, new LoginChatServerResponse { result = s.Player != null ? LoginChatServerResponse.Result.OK : LoginChatServerResponse.Result.ID_NOT_MATCH });
                        SendMarketLines(s);
                        return;
                    }

                case QMessageTable.SEND_CHAT:
                    {
                        SendChatRequest req = (SendChatRequest)request;
                        Send(s, id, new SendChatResponse { result = SendChatResponse.Result.Success });
                        ChatDto chat = new ChatDto
                        {
                            channel = req.channel,
                            msg = req.msg,
                            map_id = req.map_id,
                            sound_time = req.sound_time,
                            sound = req.sound,
                        };
                        chat.hyper_link.AddRange(req.hyper_link);
                        if (s.Player != null)
                        {
                            chat.player_id = s.Player.public_info.id;
                            chat.player_name = s.Player.public_info.name;
                            chat.pro_id = s.Player.public_info.profession;
                        }
                        foreach (Session other in sessions)
                        {
                            if (other.Link == QMessageService.LINK_CHAT && Hears(s, other, req))
                            {
                                Send(other, QMessageTable.RECEIVE_CHAT_PUSH, new ReceiveChatPush { chat = chat });
                            }
                        }
                        return;
                    }
            }

            if (HandleBag(s, id, request) || HandleMap(s, id, request) || HandleQuests(s, id, request)
                || HandleCombat(s, id, request) || HandlePets(s, id, request) || HandleCharacter(s, id, request)
                || HandleSocial(s, id, request) || HandleGuild(s, id, request) || HandleRedPacket(s, id, request)
                || HandleGuildFight(s, id, request) || HandleShop(s, id, request))
            {
                return;
            }

            // Everything else (payment included: nothing is ever credited) gets the empty reply of its id.
            Type reply = QMessageTable.GetReplyType(id);
            if (reply != null)
            {
                Send(s, id, Activator.CreateInstance(reply));
            }
        }

        private Account FindAccount(int accountId, string code)
        {
            foreach (Account a in accounts.Values)
            {
                if (a.Id == accountId && a.Code != null && a.Code == code)
                {
                    return a;
                }
            }
            return null;
        }
    }
}
