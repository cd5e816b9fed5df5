/*
 * Exercises the TCP link both as a server and as a client of itself, exchanging plain text lines
 * with the program over loopback. Session threads write to the log through Invoke, so every
 * blocking wait runs on another thread while the UI thread keeps pumping messages.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace St07Ap.Tests
{
    public class LinkTests : AppTest
    {
        /// <summary>
        /// Sixty-four zero characters, which end the first reply to "@".
        /// </summary>
        private static readonly string Zeros = new string('0', 64);

        /// <summary>
        /// Waits for f on another thread while the UI thread answers the sessions' Invoke calls.
        /// </summary>
        private static T Wait<T>(Func<T> f)
        {
            // Polls up to 1000 times, 10 ms apart (about 10 s), pumping messages between polls;
            // task.Result then blocks or rethrows if f has not finished.
            Task<T> task = Task.Run(f);
            for (int i = 0; i < 1000 && !task.Wait(10); i++)
            {
                Application.DoEvents();
            }
            return task.Result;
        }

        private string Log()
        {
            return Find<TextBox>(Main, "txtLog").Text;
        }

        private void WaitLog(string text)
        {
            Wait(() =>
            {
                // Reads the log on the UI thread through Invoke, up to 500 tries 10 ms apart, then
                // asserts, so a timeout fails showing the log text.
                for (int i = 0; i < 500 && !(bool)Main.Invoke(new Func<bool>(() => Log().Contains(text))); i++)
                {
                    Thread.Sleep(10);
                }
                return 0;
            });
            Assert.Contains(text, Log());
        }

        private sealed class Peer
        {
            private readonly StreamReader r;
            private readonly StreamWriter w;

            public Peer(int port)
            {
                TcpClient c = new TcpClient("127.0.0.1", port);
                r = new StreamReader(c.GetStream(), Encoding.UTF8);
                w = new StreamWriter(c.GetStream()) { AutoFlush = true };
            }

            public string Ask(string line)
            {
                w.WriteLine(line);
                // The reply is read inside Wait so the UI thread keeps answering the session's
                // Invoke calls; a closed connection gives null.
                return Wait(() => r.ReadLine());
            }
        }

        [Fact]
        public void LinkServesTheProtocolAndSendsAsClientOfItself()
        {
            // The listening port is read from frmMain's private static PortNo.
            int port = (int)typeof(frmMain).GetField("PortNo", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            Main.toolStripButton7.Visible = true;
            Main.gServerOrClientFlag = false;
            Main.gCommServerIpAddr = "127.0.0.1";
            // Nothing is listening yet, so the client attempt adds a single log line and sending
            // stays disabled.
            Main.toolStripButton7.PerformClick();
            Assert.Single(Log().Trim().Split('\n'));
            Assert.False(Find<Button>(Main, "btnSend").Enabled);

            Main.gServerOrClientFlag = true;
            Main.toolStripButton7.PerformClick();
            Assert.Contains("Listening", Log());
            Peer p = new Peer(port);
            // S and W lines are echoed and their values kept: the first "@" reply carries W's 34
            // and S's 12 followed by Zeros, and the second ends in "z".
            Assert.Equal("S12", p.Ask("S12"));
            Assert.Equal("W34", p.Ask("W34"));
            Assert.Equal("@S34T12" + Zeros, p.Ask("@"));
            Assert.Equal("@S34T12z", p.Ask("@"));
            Assert.Equal("R12", p.Ask("R"));
            Assert.StartsWith("#DFFFF0000", p.Ask("#R"));
            // Other lines are echoed behind "Server>>>"; "quit" is echoed too, then ends the
            // session, which leaves the sessions collection empty.
            Assert.Equal("Server>>>hi", p.Ask("hi"));
            Assert.Equal("Server>>>quit", p.Ask("quit"));
            WaitLog("Disconnected 127.0.0.1");
            Assert.Contains("Connected from 127.0.0.1", Log());
            Assert.Contains("R12" + Environment.NewLine, Log());
            object sessions = typeof(frmMain).GetField("sessions", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Main);
            Assert.Equal(0, ((System.Collections.ICollection)sessions).Count);

            Main.gServerOrClientFlag = false;
            // In client mode the program connects to its own server, so sent text comes back into
            // the log.
            Main.toolStripButton7.PerformClick();
            Button send = Find<Button>(Main, "btnSend");
            Assert.True(send.Enabled);
            Find<TextBox>(Main, "txtSend").Text = "hello";
            send.PerformClick();
            WaitLog("Server>>>hello");
            Find<TextBox>(Main, "txtSend").Text = "quit";
            send.PerformClick();
            WaitLog("Server>>>quit");
        }

        [Fact]
        public void MasterFlagAnswersCOnceAndBadLinesEndTheSession()
        {
            // Port 0 lets the system pick a free port; each session runs directly on the accepted
            // socket.
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            foreach (string bad in new[] { "", "#" })
            {
                Peer p = new Peer(((IPEndPoint)l.LocalEndpoint).Port);
                WorkerProc w = new WorkerProc(Main) { Client = l.AcceptTcpClient(), MasterFlag = true };
                new Thread(w.Run) { IsBackground = true }.Start();
                // With MasterFlag set, only the first "@" reply starts with "@C"; later replies
                // start with "@S".
                Assert.Equal("@C005003100000000000000000000000T00000000000000000000" + Zeros, p.Ask("@"));
                Assert.Equal("@S005003100000000000000000000000T00000000000000000000z", p.Ask("@"));
                // An empty line or a lone "#" closes the connection, so the reply is null; each
                // session logs one Disconnected.
                Assert.Null(p.Ask(bad));
                Pump();
            }
            Assert.Equal(2, Log().Split(new[] { "Disconnected" }, StringSplitOptions.None).Length - 1);
            l.Stop();
        }
    }
}
