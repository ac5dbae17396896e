/*
 * Checks the client's QMessageService against sockets on loopback: a connect plus a server-time
 * request answered through its handler, a cut-short frame followed by a whole one on a raw
 * TcpListener, and an idle link kept open by the heartbeat alone. Every test shares the one
 * QMessageService.Instance, so the constructor and Dispose both disconnect it and clear
 * ForbidSendMsg. xUnit does not run the "network" collection's classes side by side. Pump is the
 * only place the tests call service.Update, and they wait on connection state and replies only
 * through it.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using GameServer;
using MELVERIX;
using ProtoBuf;
using Xunit;

namespace Tests.Client
{
    /// <summary>The client's links against the server stand-in on loopback.</summary>
    [Collection("network")]
    public class NetworkTests : IDisposable
    {
        /// <summary>
        /// The process-wide singleton; state a test leaves on it carries into the next test unless
        /// the constructor and Dispose reset it.
        /// </summary>
        private readonly QMessageService service = QMessageService.Instance;
        /// <summary>
        /// Set only by StartServer; it stays null in the test that uses its own TcpListener, hence
        /// the null check in Dispose.
        /// </summary>
        private Server server;

        public NetworkTests()
        {
            // Drops any link an earlier test left open, so ConnectGameServer starts from a
            // disconnected service.
            service.DisconnectServer(QDisconnectReason.ChangeAccount);
            service.ForbidSendMsg = false;
        }

        public void Dispose()
        {
            // The same reset after the test, so the next class that uses the singleton does not
            // inherit this test's link or flag.
            service.DisconnectServer(QDisconnectReason.ChangeAccount);
            service.ForbidSendMsg = false;
            if (server != null)
            {
                server.Stop();
            }
        }

        private void StartServer(int idleTimeout = 30)
        {
            // Port 0 lets the OS pick free ports, and the tests read the real port back from
            // server.GamePort; "tester" is the one account the server is given.
            ServerSettings settings = new ServerSettings { LoginPort = 0, GamePort = 0, ChatPort = 0, IdleTimeout = idleTimeout };
            settings.Accounts.Add("tester");
            server = new Server(settings) { Log = TextWriter.Null };
            server.Start();
        }

        /// <summary>Runs the main-thread pump until done() or the time is up.</summary>
        private bool Pump(Func<bool> done, double seconds)
        {
            // The deadline is wall-clock time; for 5 seconds and 10 ms sleeps the loop runs about
            // 500 times.
            DateTime end = DateTime.UtcNow.AddSeconds(seconds);
            while (DateTime.UtcNow < end)
            {
                service.Update();
                if (done())
                {
                    return true;
                }
                Thread.Sleep(10);
            }
            // One last check after the deadline, so a condition met during the final sleep still
            // counts.
            return done();
        }

        [Fact]
        public void ServerTimeRequestComesBackToItsHandler()
        {
            StartServer();
            QYGlobalData data = QYGlobalData.Instance;
            service.ConnectGameServer("127.0.0.1", server.GamePort);
            Assert.True(Pump(() => service.IsConnected(QMessageService.LINK_GAME), 5));

            // Unix time in whole seconds; the assert below allows 5 s between this and the
            // client's time, to cover clock drift and the pumping delay.
            int now = (int)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds;
            data.RequestGetServerTime();

            Assert.True(Pump(() => Math.Abs(data.GetCurrTime() - now) < 5, 5));
        }

        [Fact]
        public void FrameCutShortIsReportedAndTheLinkReadsOn()
        {
            // A bare listener on a free port stands in for the server, so the test can write
            // arbitrary bytes to the client.
            TcpListener peer = new TcpListener(IPAddress.Loopback, 0);
            peer.Start();
            StringWriter log = new StringWriter();
            TextWriter stderr = Console.Error;
            // The error text is caught to assert on it; the Synchronized wrapper serializes writes
            // from any thread, and the finally block restores the original writer.
            Console.SetError(TextWriter.Synchronized(log));
            int got = 0;
            int time = 0;
            QMessageService.Message_Handler handler = msg => { got++; time = ((GetServerTimeResponse)msg.Msg).now_time; };
            // Registered before connecting and unregistered in finally, so the counter cannot fire
            // in later tests.
            service.RegisterMsg(QMessageTable.GET_SERVER_TIME, handler);
            try
            {
                service.ConnectGameServer("127.0.0.1", ((IPEndPoint)peer.LocalEndpoint).Port);
                // AcceptTcpClient blocks until a client connects, so ConnectGameServer has to be
                // called first.
                using (TcpClient client = peer.AcceptTcpClient())
                {
                    NetworkStream stream = client.GetStream();
                    Assert.True(Pump(() => service.IsConnected(QMessageService.LINK_GAME), 5));

                    // Header of #3115 announcing 20 body bytes, of which 3 come.
                    stream.Write(new byte[] { 0x7f, 0xab, 0x0c, 0x2b, 0x00, 0x14, 0x08, 0x01, 0x10 }, 0, 9);
                    // FRAME_WAIT_TIME is in seconds; waiting that long plus 500 ms lets the wait
                    // on the short frame run out before the whole frame is written. For a value of
                    // 2, the sleep is 2500 ms.
                    Thread.Sleep((int)(QMessageService.FRAME_WAIT_TIME * 1000) + 500);

                    QProtoMessage qm = QProtoMessage.Create();
                    qm.Id = (ushort)QMessageTable.GET_SERVER_TIME;
                    qm.Usedfor = 1;
                    qm.Msg = new GetServerTimeResponse { now_time = 1234 };
                    MemoryStream frame = new MemoryStream();
                    // The frame is built with the client's own encoder, so only the earlier
                    // partial bytes differ from normal traffic.
                    new QMessageEncoder().Encode(new BinaryWriter(frame), qm);
                    stream.Write(frame.ToArray(), 0, (int)frame.Length);

                    // Exactly one call carrying 1234, the logged length error and a link still
                    // connected show that the short frame was dropped and the next frame was still
                    // read.
                    Assert.True(Pump(() => got > 0, 5));
                    Assert.Contains("Receive Message Length ERROR", log.ToString());
                    Assert.Equal(1, got);
                    Assert.Equal(1234, time);
                    Assert.True(service.IsConnected(QMessageService.LINK_GAME));
                }
            }
            finally
            {
                service.UnregisterMsg(QMessageTable.GET_SERVER_TIME, handler);
                peer.Stop();
                Console.SetError(stderr);
            }
        }

        [Fact]
        public void HeartBeatKeepsAnIdleLinkAlive()
        {
            // The stand-in closes a link idle for longer than its idle timeout; the client sends
            // nothing but the heartbeat (every GameConfig.HEART_BEAT_TIME seconds).
            StartServer(idleTimeout: (int)GameConfig.HEART_BEAT_TIME + 2);
            service.ConnectGameServer("127.0.0.1", server.GamePort);
            Assert.True(Pump(() => service.IsConnected(QMessageService.LINK_GAME), 5));

            // The condition never holds, so Pump runs for the whole HEART_BEAT_TIME + 4 seconds,
            // past the server's idle timeout of HEART_BEAT_TIME + 2. For a 10 s heartbeat, the
            // timeout is 12 s and the wait is 14 s.
            Pump(() => false, GameConfig.HEART_BEAT_TIME + 4);

            Assert.True(service.IsConnected(QMessageService.LINK_GAME));
        }
    }
}
