/*
 * Runs SMTP conversations one connection at a time on a background thread started by the
 * constructor, and stores each message body under its accepted recipients. The dictionary is
 * shared between that thread and callers of MessageTo, so both sides lock it. Dispose stops the
 * listener, which ends the accept loop by making AcceptTcpClient throw.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace VallaLio.Solution.SmartLoyalty.Tests
{
    /// <summary>
    /// A small SMTP server on 127.0.0.1:2525 for the mail tests: it keeps each received message
    /// (raw text, by recipient) and refuses recipients whose address starts with "refused".
    /// </summary>
    public sealed class SmtpListener : IDisposable
    {
        /// <summary>
        /// The port is fixed, so a second instance cannot bind while one is listening.
        /// </summary>
        private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 2525);
        /// <summary>
        /// Keyed by recipient address, so a later message to the same address replaces the earlier
        /// one.
        /// </summary>
        private readonly Dictionary<string, string> messages = new Dictionary<string, string>();

        public SmtpListener()
        {
            listener.Start();
            // A background thread, so a blocked accept does not keep the test process alive.
            new Thread(Serve) { IsBackground = true }.Start();
        }

        /// <summary>The last message received for this recipient, or null.</summary>
        public string MessageTo(string recipient)
        {
            lock (messages)
                return messages.TryGetValue(recipient, out var data) ? data : null;
        }

        private void Serve()
        {
            try
            {
                // Clients are served in turn: a second client waits until the first conversation
                // ends.
                while (true)
                    using (var client = listener.AcceptTcpClient())
                        Converse(client.GetStream());
            }
            catch (SocketException) { } // stopped
            catch (ObjectDisposedException) { }
        }

        private void Converse(Stream stream)
        {
            var reader = new StreamReader(stream, Encoding.ASCII);
            var writer = new StreamWriter(stream, Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" };
            var recipients = new List<string>();
            writer.WriteLine("220 localhost SMTP");
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                // The upper-cased copy is used only to match commands; the address is cut from the
                // original line to keep its case.
                var command = line.ToUpperInvariant();
                if (command.StartsWith("RCPT TO:"))
                {
                    var address = line.Substring(8).Trim(' ', '<', '>');
                    if (address.StartsWith("refused"))
                    {
                        writer.WriteLine("550 mailbox unavailable");
                        // Refused addresses are not added, so MessageTo returns null for them.
                        continue;
                    }
                    recipients.Add(address);
                    writer.WriteLine("250 OK");
                }
                else if (command == "DATA")
                {
                    writer.WriteLine("354 end with .");
                    var data = new StringBuilder();
                    // Reads until a lone dot or a closed stream, undoing dot-stuffing: "..x" is
                    // stored as ".x".
                    while ((line = reader.ReadLine()) != null && line != ".")
                        data.AppendLine(line.StartsWith("..") ? line.Substring(1) : line);
                    lock (messages)
                        foreach (var recipient in recipients)
                            messages[recipient] = data.ToString();
                    // Cleared so that a further transaction on the same connection starts with no
                    // recipients.
                    recipients.Clear();
                    writer.WriteLine("250 OK");
                }
                else if (command == "QUIT")
                {
                    writer.WriteLine("221 bye");
                    return;
                }
                else
                    writer.WriteLine("250 OK"); // EHLO, HELO, MAIL FROM, RSET, NOOP
            }
        }

        public void Dispose()
        {
            listener.Stop();
        }
    }
}
