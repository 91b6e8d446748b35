/*
 * Runs an aiosmtpd process on a free loopback port for one test and parses what it prints back
 * into messages. The constructor returns only once the port accepts connections. Received polls
 * the output that the reading thread appends under a lock, and Dispose kills the process.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using MimeKit;

namespace BusinessForms.Tests
{
    /// <summary>
    /// Debian's aiosmtpd on a free loopback port for one test; it prints each message it receives
    /// between its MESSAGE FOLLOWS and END MESSAGE lines.
    /// </summary>
    sealed class Smtp : IDisposable
    {
        const string Start = "---------- MESSAGE FOLLOWS ----------", End = "------------ END MESSAGE ------------";
        readonly Process server;
        readonly StringBuilder output = new StringBuilder();
        public readonly int Port;

        public Smtp()
        {
            // Port 0 lets the system choose a free port, which is released again so the server can
            // bind it.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            Port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();

            ProcessStartInfo start = new ProcessStartInfo("aiosmtpd", "-n -l 127.0.0.1:" + Port) { UseShellExecute = false, RedirectStandardOutput = true };
            // Unbuffered Python output makes each printed line reach OutputDataReceived as soon as
            // it is written.
            start.EnvironmentVariables["PYTHONUNBUFFERED"] = "1";
            server = Process.Start(start);
            server.OutputDataReceived += (s, e) => { lock (output) output.AppendLine(e.Data); };
            server.BeginOutputReadLine();
            // Connecting is retried every 100 ms; after 10 s the last SocketException is rethrown.
            for (DateTime until = DateTime.Now.AddSeconds(10); ; Thread.Sleep(100))
            {
                try { new TcpClient("127.0.0.1", Port).Close(); break; }
                catch (SocketException) { if (DateTime.Now > until) throw; }
            }
        }

        /// <summary>The messages received, waiting a little for the expected count to be printed.</summary>
        public MimeMessage[] Received(int expected)
        {
            string[] messages;
            DateTime until = DateTime.Now.AddSeconds(5);
            do
            {
                Thread.Sleep(100);
                // After splitting on the start marker and dropping the text before the first one,
                // a piece counts only once its end marker has arrived; with expected 0 the loop
                // ends after one 100 ms sleep.
                lock (output)
                    messages = output.ToString().Split(new[] { Start }, StringSplitOptions.None).Skip(1)
                        .Where(m => m.Contains(End)).Select(m => m.Substring(0, m.IndexOf(End)).TrimStart()).ToArray();
            } while (messages.Length < expected && DateTime.Now < until);
            return messages.Select(m => MimeMessage.Load(new MemoryStream(Encoding.UTF8.GetBytes(m)))).ToArray();
        }

        public void Dispose()
        {
            server.Kill();
            server.WaitForExit();
        }
    }
}
