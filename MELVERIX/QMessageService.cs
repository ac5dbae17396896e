/*
 * Keeps three TCP links: login, game and chat. Each link has a background thread that reads frames
 * with a 6-byte header, decodes them with QMessageDecoder and queues the result. Sends encode with
 * QMessageEncoder and write under one shared lock. Update drains these queues on the main thread,
 * driven by a DontDestroyOnLoad object, so every C# and Lua handler runs there. Connection changes
 * travel the same way, as closures posted by Connect and the readers. Game-server requests stay
 * cached by id until any message with that id is dispatched, and DisconnectServer drops links,
 * queued replies and that cache together.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using ProtoBuf;
using UnityEngine;

namespace MELVERIX
{
    /// <summary>
    /// The client's three links (login server, game server, chat server) over TCP, framed by
    /// QMessageEncoder/QMessageDecoder. Each link reads on its own thread and queues what it decodes;
    /// Update, run once a frame on the main thread by a hidden object the first Connect creates,
    /// hands replies to the handlers registered for their id, raises the connection events and
    /// sends the heartbeat.
    /// </summary>
    public class QMessageService
    {
        /// <summary>
        /// Every C# handler receives the whole QProtoMessage. Reply handlers cast its Msg property
        /// to the expected reply type.
        /// </summary>
        public delegate void Message_Handler(QProtoMessage msg);

        /// <summary>Link numbers, as IsConnected takes them.</summary>
        public const int LINK_LOGIN = 0;
        /// <summary>
        /// These values index the three-slot links array, so they must stay within 0..2.
        /// RaiseLinkEvent treats any value other than 0 and 1 as chat.
        /// </summary>
        public const int LINK_GAME = 1;
        public const int LINK_CHAT = 2;

        /// <summary>How long a frame's body may stall before the frame counts as cut short.</summary>
        public const float FRAME_WAIT_TIME = 3f;

        private static QMessageService instance;
        public static QMessageService Instance
        {
            // Lazily created without a lock. The constructor registers the heartbeat handler, so
            // that registration exists as soon as any caller touches Instance.
            get { return instance ?? (instance = new QMessageService()); }
        }

        /// <summary>Native buffer that Lua encodes into and reads from (set by QCommon.SetProtoBufferPointer).</summary>
        public static IntPtr ProtoBufferPointer;

        /// <summary>Traffic counters, added to by the encoder and the decoder.</summary>
        public Dictionary<int, int> debugMsgFlow = new Dictionary<int, int>();
        public int debugTotleFlow;

        /// <summary>While set, nothing is sent.</summary>
        public bool ForbidSendMsg;

        /// <summary>
        /// One connection. CloseLink sets closing before closing the socket, so the reader thread
        /// can tell a deliberate close from a failure and then neither logs nor posts an event.
        /// </summary>
        private class Link
        {
            public int type;
            public TcpClient client;
            public NetworkStream stream;
            public Thread reader;
            public bool closing;
        }

        /// <summary>
        /// A Lua callback with its optional self. Unregistering compares both with Equals, so one
        /// function registered with two selves gives two entries.
        /// </summary>
        private class LuaHandler
        {
            public object func;
            public object self;
        }

        /// <summary>
        /// Guarded by locking the array itself, because reader threads clear their own slot when
        /// they end while the main thread reads and replaces slots.
        /// </summary>
        private readonly Link[] links = new Link[3];
        /// <summary>
        /// Serializes stream writes, so frames from different callers never interleave. One lock
        /// covers all three links.
        /// </summary>
        private readonly object sendLock = new object();
        private readonly QMessageEncoder encoder = new QMessageEncoder();

        private readonly Dictionary<int, List<Message_Handler>> handlers = new Dictionary<int, List<Message_Handler>>();
        private readonly Dictionary<int, List<LuaHandler>> luaHandlers = new Dictionary<int, List<LuaHandler>>();

        // Filled by the reader threads, emptied on the main thread.
        private readonly Queue<QProtoMessage> received = new Queue<QProtoMessage>();
        /// <summary>
        /// Running these closures in Update keeps the QEventCenter calls of connect and disconnect
        /// on the main thread.
        /// </summary>
        private readonly Queue<Action> linkEvents = new Queue<Action>();
        /// <summary>
        /// Only the main thread touches this list, so it needs no lock. Messages with a blocked id
        /// stay here across frames in arrival order.
        /// </summary>
        private readonly List<QProtoMessage> held = new List<QProtoMessage>();

        private readonly HashSet<int> blockedMsgIds = new HashSet<int>();
        /// <summary>
        /// Keeps the last request sent per id on the game link. A later send with the same id
        /// replaces it, and Dispatch or RemoveMsgFromCachedSendMsgDic removes it.
        /// </summary>
        private readonly Dictionary<int, object> cachedSendMsgDic = new Dictionary<int, object>();
        /// <summary>
        /// Starts at construction time, so the first heartbeat waits a full interval.
        /// </summary>
        private DateTime lastHeartBeat = DateTime.UtcNow;
        /// <summary>
        /// Null until the first Connect, so no Update runs before a link has been opened.
        /// </summary>
        private Pump pump;

        /// <summary>Runs QMessageService.Update in the frame loop.</summary>
        private class Pump : MonoBehaviour
        {
            private void Update()
            {
                // Goes through Instance, so the pump drives the same singleton whose Connect
                // created it.
                Instance.Update();
            }
        }

        private QMessageService()
        {
            // Heartbeat replies get a handler list and are dispatched like any other reply, which
            // also clears their send cache entry.
            RegisterMsg(QMessageTable.HEART_BEAT, HeartBeatResponse_Handler);
        }

        #region handlers

        public void RegisterMsg(int id, Message_Handler handler)
        {
            Add(handlers, id, handler);
        }

        /// <summary>
        /// owner is not used. Every delegate equal to handler is removed from the id's list.
        /// </summary>
        public void UnregisterMsg(int id, Message_Handler handler, object owner = null)
        {
            Remove(handlers, id, h => h == handler);
        }

        public void RegisterLuaMsg(ushort id, object luaFunc, object self)
        {
            Add(luaHandlers, id, new LuaHandler { func = luaFunc, self = self });
        }

        public void UnregisterLuaMsg(ushort id, object luaFunc, object self)
        {
            // Both the Lua function and self must match by Equals. An entry registered with self
            // null is removed only by a call that passes null.
            Remove(luaHandlers, id, h => Equals(h.func, luaFunc) && Equals(h.self, self));
        }

        private static void Add<T>(Dictionary<int, List<T>> map, int id, T handler)
        {
            // Locks the dictionary itself, so the same lock guards Registered and the
            // IsMsgRegistered checks.
            lock (map)
            {
                List<T> list;
                if (!map.TryGetValue(id, out list))
                {
                    list = new List<T>();
                    map.Add(id, list);
                }
                // Delegates compare by target and method, so the same method of the same object is
                // added once. LuaHandler has no Equals override, so each new entry counts as
                // distinct and a repeated Lua registration is added again.
                if (!list.Contains(handler))
                {
                    list.Add(handler);
                }
            }
        }

        private static void Remove<T>(Dictionary<int, List<T>> map, int id, Predicate<T> match)
        {
            lock (map)
            {
                List<T> list;
                if (map.TryGetValue(id, out list))
                {
                    list.RemoveAll(match);
                    // Removing an id's last handler drops the key, so IsMsgRegisteredCs and
                    // IsMsgRegisteredLua report false again.
                    if (list.Count == 0)
                    {
                        map.Remove(id);
                    }
                }
            }
        }

        /// <summary>A copy of the handlers of the id, so that a handler may (un)register.</summary>
        private static T[] Registered<T>(Dictionary<int, List<T>> map, int id)
        {
            lock (map)
            {
                List<T> list;
                // The copy is made under the lock and iterated outside it. A handler added during
                // a dispatch is not called until the next message, and a handler removed
                // mid-dispatch is still called this time.
                return map.TryGetValue(id, out list) ? list.ToArray() : new T[0];
            }
        }

        public bool IsMsgRegisteredCs(ushort id)
        {
            lock (handlers)
            {
                // True only if a C# handler exists and QMessageTable knows a reply type for the
                // id. A handler on an id with no type still gives false.
                return handlers.ContainsKey(id) && GetMsgTypeById(id) != null;
            }
        }

        public bool IsMsgRegisteredLua(ushort id)
        {
            lock (luaHandlers)
            {
                return luaHandlers.ContainsKey(id);
            }
        }

        /// <summary>The reply type that shares the id (see QMessageTable).</summary>
        public Type GetMsgTypeById(ushort id)
        {
            return QMessageTable.GetReplyType(id);
        }

        #endregion

        #region links

        public bool ConnectLoginServer(string host, int port)
        {
            return Connect(LINK_LOGIN, host, port);
        }

        public bool ConnectGameServer(string host, int port)
        {
            return Connect(LINK_GAME, host, port);
        }

        public bool ConnectChatServer(string host, int port)
        {
            return Connect(LINK_CHAT, host, port);
        }

        /// <summary>
        /// Opens a link to host:port (closing the link of that type first) and starts reading it. The
        /// connection events follow in the next Update.
        /// </summary>
        private bool Connect(int linkType, string host, int port)
        {
            // The pump is created on the first Connect. Unity objects can only be created on the
            // main thread, so that first call must come from there.
            if (pump == null)
            {
                GameObject go = new GameObject("QMessageService");
                UnityEngine.Object.DontDestroyOnLoad(go);
                pump = go.AddComponent<Pump>();
            }
            // Any link of this type is closed first, so reconnecting replaces it. The old reader
            // sees closing and posts no disconnect event.
            CloseLink(linkType);
            Link link = new Link { type = linkType, client = new TcpClient() };
            // Disables Nagle's algorithm, so small requests and heartbeats leave at once instead
            // of being coalesced.
            link.client.NoDelay = true;
            try
            {
                // A blocking connect: the calling thread waits until it succeeds or fails.
                link.client.Connect(host, port);
                link.stream = link.client.GetStream();
            }
            catch (Exception e)
            {
                QDebug.Log(DEBUG_LEVEL.ERROR, "Connect " + host + ":" + port + " failed: " + e.Message, DEBUG_CATEGORY.NETWORK, true);
                link.client.Close();
                // A failed connect still posts a disconnected event, so listeners hear about it in
                // the next Update.
                PostLinkEvent(linkType, false);
                return false;
            }
            lock (links)
            {
                // Stored before the reader starts, so the check at ReadLoop's end finds this link
                // in its slot.
                links[linkType] = link;
            }
            // Link events are raised before replies in Update, so this connected event is always
            // raised no later than the first reply on the link.
            PostLinkEvent(linkType, true);
            link.reader = new Thread(() => ReadLoop(link));
            // A background thread does not keep the process alive when the application exits.
            link.reader.IsBackground = true;
            link.reader.Name = "QMessageService link " + linkType;
            link.reader.Start();
            return true;
        }

        public bool IsConnected(int linkType)
        {
            lock (links)
            {
                Link link = links[linkType];
                // TcpClient.Connected reflects the last socket operation, so a peer that went away
                // may still read as connected until a read or write fails.
                return link != null && link.stream != null && !link.closing && link.client.Connected;
            }
        }

        /// <summary>Closes every link. Until ForbidSendMsg is cleared again nothing is sent.</summary>
        public void DisconnectServer(QDisconnectReason reason)
        {
            QDebug.Log(DEBUG_LEVEL.LOG, "DisconnectServer " + reason, DEBUG_CATEGORY.NETWORK, true);
            // Set before the links close, so the heartbeat and any later send stop at once. This
            // class never clears the flag again.
            ForbidSendMsg = true;
            for (int i = 0; i < links.Length; i++)
            {
                // Each CloseLink marks its link as closing, so the readers end without posting.
                // This call raises no CORE_CONNECTION_STATUS event.
                CloseLink(i);
            }
            lock (received)
            {
                received.Clear();
            }
            // Messages held back by a block are dropped too. blockedMsgIds is left as it is.
            held.Clear();
            cachedSendMsgDic.Clear();
        }

        private void CloseLink(int linkType)
        {
            Link link;
            lock (links)
            {
                link = links[linkType];
                // The slot is cleared under the lock, and the socket is closed outside it.
                links[linkType] = null;
            }
            if (link != null)
            {
                link.closing = true;
                // Closing the client makes the reader's pending Read fail or return 0, which ends
                // ReadLoop.
                link.client.Close();
            }
        }

        private void ReadLoop(Link link)
        {
            QMessageDecoder decoder = new QMessageDecoder();
            byte[] header = new byte[6];
            try
            {
                while (ReadFull(link.stream, header, 6))
                {
                    // Bytes 4 and 5 hold the body length in big-endian order. Example: 0x01, 0x2C
                    // gives 256 + 44 = 300 body bytes. The largest body is 65535 bytes.
                    int length = (header[4] << 8) | header[5];
                    // The whole frame, header included, goes to the decoder.
                    byte[] frame = new byte[6 + length];
                    Buffer.BlockCopy(header, 0, frame, 0, 6);
                    int got = 0;
                    bool ended = false;
                    // Poll takes microseconds: 3f * 1000000 gives 3,000,000, a three-second wait.
                    // The wait restarts for each chunk, so a slow but steady body is never cut.
                    while (got < length)
                    {
                        // A body that stops coming within FRAME_WAIT_TIME is a frame cut short.
                        if (!link.client.Client.Poll((int)(FRAME_WAIT_TIME * 1000000), SelectMode.SelectRead))
                        {
                            // Timed out. The loop ends with got < length and ended false, so the
                            // frame is dropped and reading goes on.
                            break;
                        }
                        // Read may return fewer bytes than asked for. got adds them up toward
                        // length.
                        int n = link.stream.Read(frame, 6 + got, length - got);
                        if (n <= 0)
                        {
                            ended = true;
                            break;
                        }
                        got += n;
                    }

                    QProtoMessage qm = null;
                    try
                    {
                        // The decoder reports a body shorter than its length field.
                        qm = decoder.Decode(new BinaryReader(new MemoryStream(frame, 0, 6 + got)));
                    }
                    catch (IOException)
                    {
                        // IOException goes to the outer catch and ends the link like a socket
                        // failure. Any other decode error is only logged, and the frame is
                        // skipped.
                        throw;
                    }
                    catch (Exception e)
                    {
                        // Bytes 2 and 3 of the header, big-endian, give the id that is logged.
                        QDebug.Log(DEBUG_LEVEL.ERROR, "Message #" + ((header[2] << 8) | header[3]) + " could not be read: " + e.Message, DEBUG_CATEGORY.NETWORK, true);
                    }
                    if (got < length)
                    {
                        // Cut short: reported, dropped; the link reads on.
                        if (qm != null)
                        {
                            qm.Dispose();
                        }
                        if (ended)
                        {
                            // The stream ended mid-body, which ends the link. A timeout only skips
                            // the frame.
                            break;
                        }
                        continue;
                    }
                    // Dispatch tests Usedfor bit 1 for C# and bit 2 for Lua. A message with
                    // neither bit set would reach no handler, so it is disposed here instead of
                    // queued.
                    if (qm != null && qm.Usedfor != 0)
                    {
                        lock (received)
                        {
                            received.Enqueue(qm);
                        }
                    }
                    else if (qm != null)
                    {
                        qm.Dispose();
                    }
                }
            }
            catch (Exception e)
            {
                // Errors after CloseLink come from the deliberately closed socket and are not
                // logged.
                if (!link.closing)
                {
                    QDebug.Log(DEBUG_LEVEL.ERROR, "Link " + link.type + " failed: " + e.Message, DEBUG_CATEGORY.NETWORK, true);
                }
            }
            if (!link.closing)
            {
                lock (links)
                {
                    // The slot is cleared only if it still holds this link, so a newer link stored
                    // by Connect is left in place.
                    if (links[link.type] == link)
                    {
                        links[link.type] = null;
                    }
                }
                link.client.Close();
                // Only unexpected ends post a disconnected event.
                PostLinkEvent(link.type, false);
            }
        }

        private static bool ReadFull(NetworkStream stream, byte[] buffer, int count)
        {
            int got = 0;
            while (got < count)
            {
                int n = stream.Read(buffer, got, count - got);
                if (n <= 0)
                {
                    // 0 means the peer closed the connection. ReadLoop's loop then ends quietly,
                    // with no error logged.
                    return false;
                }
                got += n;
            }
            return true;
        }

        private void PostLinkEvent(int linkType, bool connected)
        {
            lock (linkEvents)
            {
                // The closure captures this call's linkType and connected, so every posted event
                // keeps its own values.
                linkEvents.Enqueue(() => RaiseLinkEvent(linkType, connected));
            }
        }

        /// <summary>
        /// CORE_CONNECTION_STATUS carries the QNetworkConnectState of every change; the chat link also
        /// raises EVENT_LOGIC_ONLINE_IN_CHAT / EVENT_LOGIC_OFFLINE_IN_CHAT, and a lost game link
        /// EVENT_LOGIC_OFFLINE_IN_GAME.
        /// </summary>
        private void RaiseLinkEvent(int linkType, bool connected)
        {
            QNetworkConnectState state;
            switch (linkType)
            {
                case LINK_LOGIN:
                    state = connected ? QNetworkConnectState.LOGIN_SERVER_CONNECTED : QNetworkConnectState.LOGIN_SERVER_DISCONNECTED;
                    break;
                case LINK_GAME:
                    state = connected ? QNetworkConnectState.GAME_SERVER_CONNECTED : QNetworkConnectState.GAME_SERVER_DISCONNECTED;
                    break;
                // Any link number other than login and game counts as chat here.
                default:
                    state = connected ? QNetworkConnectState.CHAT_SERVER_CONNECTED : QNetworkConnectState.CHAT_SERVER_DISCONNECTED;
                    break;
            }
            QEventCenter.Instance.SendEvent(QEventType.CORE_CONNECTION_STATUS, state);
            if (linkType == LINK_CHAT)
            {
                // Chat raises an extra event on connect and on loss. Game raises one only on loss,
                // and login none.
                QEventCenter.Instance.SendEvent(connected ? QEventType.EVENT_LOGIC_ONLINE_IN_CHAT : QEventType.EVENT_LOGIC_OFFLINE_IN_CHAT, null);
            }
            else if (linkType == LINK_GAME && !connected)
            {
                QEventCenter.Instance.SendEvent(QEventType.EVENT_LOGIC_OFFLINE_IN_GAME, null);
            }
        }

        #endregion

        #region sending

        /// <summary>Sends a request to the login server.</summary>
        public void SendLoginMsg(int id, object msg)
        {
            SendMsg(LINK_LOGIN, id, msg);
        }

        /// <summary>Sends a request to the game server; it stays cached until its reply arrives.</summary>
        public void SendLogicMsg(int id, object msg)
        {
            // Cached only when the write succeeded. A refused or failed send leaves any older
            // entry for this id in place.
            if (SendMsg(LINK_GAME, id, msg))
            {
                // Keyed by id, so with two same-id requests in flight only the later one stays
                // cached.
                cachedSendMsgDic[id] = msg;
            }
        }

        public void SendChatMsg(int id, object msg)
        {
            SendMsg(LINK_CHAT, id, msg);
        }

        /// <summary>Sends size bytes that Lua encoded at ProtoBufferPointer to the game server.</summary>
        public void SendMsgLua(int id, int size)
        {
            // Marshal.Copy reads size bytes from ProtoBufferPointer, so Lua must have written at
            // least that many there.
            byte[] bytes = new byte[size];
            Marshal.Copy(ProtoBufferPointer, bytes, 0, size);
            QProtoMessage qm = QProtoMessage.Create();
            qm.Id = (ushort)id;
            // Usedfor 2 marks a raw Lua body. SendMsg uses 1 for a protobuf object.
            qm.Usedfor = 2;
            qm.WriteLuaBuffer(bytes, size);
            // Always sent on the game link, and unlike SendLogicMsg it is not cached.
            Send(LINK_GAME, qm);
            qm.Dispose();
        }

        public void RemoveMsgFromCachedSendMsgDic(int msgId)
        {
            cachedSendMsgDic.Remove(msgId);
        }

        private bool SendMsg(int linkType, int id, object msg)
        {
            QProtoMessage qm = QProtoMessage.Create();
            qm.Id = (ushort)id;
            qm.Usedfor = 1;
            // msg must be a protobuf-net IExtensible. Anything else throws InvalidCastException
            // before anything is sent.
            qm.Msg = (IExtensible)msg;
            bool sent = Send(linkType, qm);
            qm.Dispose();
            return sent;
        }

        private bool Send(int linkType, QProtoMessage qm)
        {
            // Refused quietly, without the warning a missing link gets.
            if (ForbidSendMsg)
            {
                return false;
            }
            Link link;
            lock (links)
            {
                link = links[linkType];
            }
            if (link == null || link.stream == null || link.closing)
            {
                QDebug.Log(DEBUG_LEVEL.WARNING, "Link " + linkType + " is not connected, message #" + qm.Id + " not sent", DEBUG_CATEGORY.NETWORK, true);
                return false;
            }
            MemoryStream frame = new MemoryStream();
            // Encoded outside sendLock. Only the write itself is serialized.
            encoder.Encode(new BinaryWriter(frame), qm);
            try
            {
                lock (sendLock)
                {
                    // GetBuffer returns the backing array, which can be longer than the data, so
                    // Length bounds the write.
                    link.stream.Write(frame.GetBuffer(), 0, (int)frame.Length);
                }
                return true;
            }
            catch (Exception e)
            {
                // The reader sees the broken link and reports it.
                QDebug.Log(DEBUG_LEVEL.ERROR, "Send #" + qm.Id + " failed: " + e.Message, DEBUG_CATEGORY.NETWORK, true);
                return false;
            }
        }

        #endregion

        #region main thread

        /// <summary>
        /// Once a frame on the main thread: raises the link events, dispatches the replies that
        /// arrived (held back while QYGlobalData.needBlockMessages, and per id between BeginBlockMsg
        /// and EndBlockMsg) and sends the heartbeat every GameConfig.HEART_BEAT_TIME seconds.
        /// </summary>
        public void Update()
        {
            // Events are taken one at a time, and the lock is released before each one runs, so
            // reader threads can keep posting meanwhile.
            while (true)
            {
                Action raise;
                lock (linkEvents)
                {
                    if (linkEvents.Count == 0)
                    {
                        break;
                    }
                    raise = linkEvents.Dequeue();
                }
                raise();
            }

            // Moves everything queued into held in one lock, keeping arrival order behind any
            // messages already held.
            lock (received)
            {
                while (received.Count > 0)
                {
                    held.Add(received.Dequeue());
                }
            }
            // While needBlockMessages is set, nothing is dispatched, not even unblocked ids, and
            // messages pile up in held.
            if (held.Count > 0 && !QYGlobalData.Instance.needBlockMessages)
            {
                int i = 0;
                while (i < held.Count)
                {
                    QProtoMessage qm = held[i];
                    // Example: held [A, B (blocked), C] dispatches A, skips B with i = 1,
                    // dispatches C, and leaves [B] for a later frame.
                    if (blockedMsgIds.Contains(qm.Id))
                    {
                        i++;
                        continue;
                    }
                    // Removed before dispatch, so i then already points at the next message.
                    held.RemoveAt(i);
                    // If a handler calls DisconnectServer, held is emptied and the while condition
                    // ends the walk.
                    Dispatch(qm);
                }
            }

            // Timed from the last heartbeat round, not from each link's connect time.
            if ((DateTime.UtcNow - lastHeartBeat).TotalSeconds >= GameConfig.HEART_BEAT_TIME)
            {
                lastHeartBeat = DateTime.UtcNow;
                for (int link = 0; link < links.Length; link++)
                {
                    if (IsConnected(link))
                    {
                        // Sent on every connected link, login and chat included. SendMsg is used,
                        // so heartbeats are never cached.
                        SendMsg(link, QMessageTable.HEART_BEAT, new HeartBeatRequest());
                    }
                }
            }
        }

        /// <summary>Holds back replies with this id until EndBlockMsg.</summary>
        public void BeginBlockMsg(int responseId)
        {
            // A set, so two BeginBlockMsg calls are undone by a single EndBlockMsg.
            blockedMsgIds.Add(responseId);
        }

        public void EndBlockMsg(int responseId)
        {
            blockedMsgIds.Remove(responseId);
        }

        private void Dispatch(QProtoMessage qm)
        {
            // Any message with this id, reply or push, clears the cached request of the same id
            // before the handlers run.
            cachedSendMsgDic.Remove(qm.Id);
            if ((qm.Usedfor & 1) != 0)
            {
                foreach (Message_Handler handler in Registered(handlers, qm.Id))
                {
                    handler(qm);
                }
            }
            if ((qm.Usedfor & 2) != 0)
            {
                // Lua reads the body from its own buffer: id and size are passed.
                if (ProtoBufferPointer != IntPtr.Zero)
                {
                    // With no buffer set, the copy is skipped, but Lua handlers are still called
                    // with the size.
                    Marshal.Copy(qm.LuaBufferBytes, 0, ProtoBufferPointer, qm.LuaBufferSize);
                }
                foreach (LuaHandler lua in Registered(luaHandlers, qm.Id))
                {
                    // Stored as object and cast here, so registering anything other than a
                    // LuaFunction fails only at dispatch.
                    LuaInterface.LuaFunction func = (LuaInterface.LuaFunction)lua.func;
                    if (lua.self != null)
                    {
                        // When a self was registered, it goes in as the first argument, ahead of
                        // id and size.
                        func.Call(lua.self, (int)qm.Id, qm.LuaBufferSize);
                    }
                    else
                    {
                        func.Call((int)qm.Id, qm.LuaBufferSize);
                    }
                }
            }
        }

        /// <summary>
        /// Heartbeat replies need no work beyond the cache removal in Dispatch.
        /// </summary>
        private void HeartBeatResponse_Handler(QProtoMessage msg)
        {
        }

        #endregion
    }
}
