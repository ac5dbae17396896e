/*
 * Drives the game's shared Lua state through LuaScriptMgr.Instance and checks four things. Chunks
 * can read and write QYGlobalData through its wrap, and bad calls surface as Lua errors or as
 * LuaException. GameConfig agrees with the Lua constants, and QFirstCombat's script reacts to
 * events until it is destroyed. Lua message handlers also receive and send framed bytes over a
 * loopback socket. Globals that one chunk sets, such as lua_handler and lua_got, stay visible to
 * later chunks and to GetConst. Pump advances QMessageService on the test thread until a condition
 * holds.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using LuaInterface;
using MELVERIX;
using Xunit;

namespace Tests.Client
{
    /// <summary>The game's Lua (LuaScriptMgr on the real Lua engine) through the client's wraps.</summary>
    [Collection("network")]
    public class LuaTests
    {
        /// <summary>
        /// Every chunk goes through the one shared LuaScriptMgr, and the result holds whatever the
        /// chunk returns, in order.
        /// </summary>
        private static object[] Run(string chunk)
        {
            return LuaScriptMgr.Instance.DoString(chunk);
        }

        [Fact]
        public void ChunkReachesQYGlobalDataThroughItsWrap()
        {
            // The value is set from C# before the chunk runs, so the chunk reads 42 and writes 42
            // + 1 = 43 back through the wrap.
            QYGlobalData.Instance.Et_MaxTowerMaxFloor = 42;
            object[] r = Run(@"
                local g = MELVERIX.QYGlobalData.Instance
                g.Et_MoveToFloor = g.Et_MaxTowerMaxFloor + 1
                return g.Et_MaxTowerMaxFloor, g:GetCurrTime()");

            // A Lua number comes back as a double, hence 42.0, while the write lands in
            // QYGlobalData as the int 43.
            Assert.Equal(42.0, r[0]);
            Assert.Equal(43, QYGlobalData.Instance.Et_MoveToFloor);
            // The C# time is read after the chunk has run, so the Lua value must lie within the
            // second before it.
            Assert.InRange((double)r[1], QYGlobalData.Instance.GetCurrTime() - 1, QYGlobalData.Instance.GetCurrTime());
        }

        [Fact]
        public void CallWithWrongArgumentsIsALuaError()
        {
            // The third pcall calls GetCurrTime with no instance, so every call here is malformed.
            object[] r = Run(@"
                local g = MELVERIX.QYGlobalData.Instance
                local ok1, e1 = pcall(g.GetCurrTime, g, 5)
                local ok2, e2 = pcall(g.ChangePlayerHeadState, g, 'x')
                local ok3, e3 = pcall(MELVERIX.QYGlobalData.GetCurrTime)
                return ok1, e1, ok2, e2, ok3, e3");

            // pcall returns false first whenever the wrapped call raises an error, and the error
            // text comes second.
            Assert.Equal(new object[] { false, false, false }, new[] { r[0], r[2], r[4] });
            Assert.Contains("arguments", (string)r[1]);
            Assert.Contains("number expected", (string)r[3]);
            // A chunk that does not catch the error hands it to C# as a LuaException.
            LuaException ex = Assert.Throws<LuaException>(() => Run("MELVERIX.QYGlobalData.Instance:GetCurrTime(1)"));
            Assert.Contains("arguments", ex.Message);
        }

        [Fact]
        public void GameConfigReadsTheShippedConstants()
        {
            LuaScriptMgr lua = LuaScriptMgr.Instance;
            Assert.Equal(lua.GetConst("MAP_BEGINNER", -1), GameConfig.BeginnerMapId);
            Assert.Equal(lua.GetConst("ETERNALTOWER_MAX_FLOOR", -1), GameConfig.EternalTowerMaxFloor);
            // The -1f default selects the float reading for a float setting.
            Assert.Equal(lua.GetConst("MOVE_STAMP_TIME2", -1f), GameConfig.MoveStampTime2);
            Assert.NotEqual(-1, lua.GetConst("MAP_BEGINNER", -1));
        }

        [Fact]
        public void FirstCombatRunsItsScriptAndDestroyFreesIt()
        {
            QStartRoundData round = null;
            QEventCenter.Event_Handler onRound = p => round = (QStartRoundData)p;
            // The handler is registered before the combat starts so that the first round's payload
            // is captured, and it is unregistered in finally.
            QEventCenter.Instance.RegisterEvent(2702, onRound);
            try
            {
                // Any leftover instance is cleared so that StartCombat builds a fresh combat.
                QFirstCombat.DestroyInstance();
                QFirstCombat.StartCombat("2_PVP_ZhanChang_05");
                QFirstCombat combat = QYGlobalData.Instance.firstCombat;
                Assert.NotNull(combat);
                Assert.Equal(new[] { 1001 }, combat.playerSkillIdList.ToArray());

                // Combat start runs the script's Scheduler; its first task casts the player's skill.
                QEventCenter.Instance.SendEvent(2701, null);
                // Advancing 1.5 s lets the scheduler's first task run and send the round event.
                combat.Update(1.5f);
                Assert.Equal(1001, round.skillEmitter.skill_id);
                Assert.Equal(6, round.skillTargets[0].position_id);

                QFirstCombat.DestroyInstance();
                Assert.Null(QYGlobalData.Instance.firstCombat);
                // Its handlers went with its Lua state: a combat start no longer calls into it.
                QEventCenter.Instance.SendEvent(2701, null);
            }
            finally
            {
                QEventCenter.Instance.UnregisterEvent(2702, onRound);
                QFirstCombat.DestroyInstance();
            }
        }

        /// <summary>
        /// For example, bytes 0x0c, 0x2b become "0c2b".
        /// </summary>
        private static string Hex(byte[] bytes, int offset, int count)
        {
            return BitConverter.ToString(bytes, offset, count).Replace("-", "").ToLowerInvariant();
        }

        /// <summary>
        /// Pump checks done() once more at the end, so it returns true only if the condition held
        /// within 5 s. Incoming frames are dispatched only by these Update calls.
        /// </summary>
        private static bool Pump(Func<bool> done)
        {
            DateTime end = DateTime.UtcNow.AddSeconds(5);
            while (!done() && DateTime.UtcNow < end)
            {
                QMessageService.Instance.Update();
                Thread.Sleep(10);
            }
            return done();
        }

        private static byte[] ReadExactly(NetworkStream stream, int count)
        {
            byte[] bytes = new byte[count];
            // Stream.ReadExactly blocks until count bytes arrive and throws EndOfStreamException
            // if the stream ends first.
            stream.ReadExactly(bytes, 0, count);
            return bytes;
        }

        [Fact]
        public void LuaMessagesArriveAsBytesAndLuaSendsBytes()
        {
            QMessageService service = QMessageService.Instance;
            // Port 0 lets the OS pick a free port, which is read back from LocalEndpoint.
            TcpListener peer = new TcpListener(IPAddress.Loopback, 0);
            peer.Start();
            try
            {
                // The handler stores "id:hex-of-body", reading exactly size bytes of the message
                // through ProtoBuffer.Read.
                Run(@"
                    lua_got = nil
                    lua_handler = function(id, size)
                        lua_got = id .. ':' .. ProtoBuffer.Read(size):gsub('.', function(c) return string.format('%02x', c:byte()) end)
                    end
                    MELVERIX.QMessageService.Instance:RegisterLuaMsg(3115, lua_handler)");
                // The client connects first, and AcceptTcpClient then returns the server side of
                // that link.
                service.ConnectGameServer("127.0.0.1", ((IPEndPoint)peer.LocalEndpoint).Port);
                using (TcpClient client = peer.AcceptTcpClient())
                {
                    NetworkStream stream = client.GetStream();
                    Assert.True(Pump(() => service.IsConnected(QMessageService.LINK_GAME)));

                    // A frame of #3115 with a 3-byte body, as the server frames it.
                    stream.Write(new byte[] { 0x7f, 0xab, 0x0c, 0x2b, 0x00, 0x03, 0x08, 0xd2, 0x09 }, 0, 9);
                    Assert.True(Pump(() => LuaScriptMgr.Instance.GetConst<string>("lua_got", null) != null));
                    Assert.Equal("3115:08d209", LuaScriptMgr.Instance.GetConst<string>("lua_got", null));

                    Run(@"MELVERIX.QMessageService.Instance:SendMsgLua(3115, ProtoBuffer.Write('\8\1\16\2'))");
                    byte[] header = ReadExactly(stream, 6);
                    // The outgoing header holds the message id big-endian in bytes 2–3, so 0x0c2b
                    // = 3115.
                    Assert.Equal("0c2b", Hex(header, 2, 2));
                    // The body length is taken big-endian from header bytes 4–5.
                    int size = header[4] << 8 | header[5];
                    Assert.Equal("08011002", Hex(ReadExactly(stream, size), 0, size));
                }
            }
            finally
            {
                // The handler is unregistered so that it does not stay registered in the shared
                // state for later tests.
                Run("MELVERIX.QMessageService.Instance:UnregisterLuaMsg(3115, lua_handler)");
                service.DisconnectServer(QDisconnectReason.ChangeAccount);
                peer.Stop();
            }
        }
    }
}
