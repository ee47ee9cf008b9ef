using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using WelbeVo.Email;
using Xunit;

namespace BackEnd.Tests.Email
{
    // X2: mail with an attachment over SMTP, and the POP3 login before sending (018), each against a
    // peer on 127.0.0.1 that the test plays (netDumbster drops messages with attachments under Mono).
    public class EmailTests
    {
        // Greets, answers each line the client sends and returns all it heard, up to its QUIT.
        static Task<string> Peer(TcpListener listener, string greeting, Func<string, string> reply)
        {
            return Task.Run(() =>
            {
                // Only one connection is accepted per peer.
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    var reader = new StreamReader(client.GetStream());
                    // AutoFlush sends each reply before the next read blocks; CRLF line ends are
                    // what SMTP and POP3 expect.
                    var writer = new StreamWriter(client.GetStream()) { AutoFlush = true, NewLine = "\r\n" };
                    var heard = new StringBuilder();
                    writer.WriteLine(greeting);
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        heard.Append(line).Append("\r\n");
                        string answer = reply(line);
                        // A null answer sends nothing, as for lines inside DATA.
                        if (answer != null) writer.WriteLine(answer);
                        // Ending after answering QUIT lets the task finish and return the
                        // transcript.
                        if (answer != null && line == "QUIT") break;
                    }
                    return heard.ToString();
                }
            });
        }

        [Fact]
        public void SendMailMessageDeliversTheMessageWithItsAttachment()
        {
            string attachment = Path.Combine(Path.GetTempPath(), "preplan-note.txt");
            File.WriteAllText(attachment, "hydrant at the north gate");
            // Port 0 lets the system pick a free port, read back from LocalEndpoint.
            var smtp = new TcpListener(IPAddress.Loopback, 0);
            smtp.Start();
            bool inData = false;
            Task<string> peer = Peer(smtp, "220 ready", line =>
            {
                // Inside DATA only the lone "." ends the message and is answered "250 queued".
                if (inData) { inData = line != "."; return inData ? null : "250 queued"; }
                inData = line == "DATA";
                return inData ? "354 go on" : line == "QUIT" ? "221 bye" : "250 ok";
            });
            try
            {
                new SendEmail().SendMailMessage("127.0.0.1", ((IPEndPoint)smtp.LocalEndpoint).Port.ToString(), "mailer",
                    "dept@example.org", "owner@example.org", "Pre-plan", "See the note.", attachment);

                // The 10-second limit makes a stuck client fail instead of hanging the run.
                Assert.True(peer.Wait(10000));
                Assert.Contains("RCPT TO:<owner@example.org>", peer.Result);
                Assert.Contains("Subject: Pre-plan", peer.Result);
                Assert.Contains("filename=preplan-note.txt", peer.Result);
                // The attachment is expected base64-encoded in the message body.
                Assert.Contains(Convert.ToBase64String(Encoding.ASCII.GetBytes("hydrant at the north gate")), peer.Result);
            }
            finally
            {
                smtp.Stop();
            }
        }

        [Fact]
        public void PopAuthConnectLogsInAndQuits()
        {
            var pop = new TcpListener(IPAddress.Loopback, 0);
            pop.Start();
            Task<string> peer = Peer(pop, "+OK POP3 ready", line => "+OK");
            try
            {
                new PopAuth().connect("127.0.0.1", ((IPEndPoint)pop.LocalEndpoint).Port.ToString(), "mailer", "secret");

                Assert.True(peer.Wait(10000));
                // The whole transcript must be USER, PASS and QUIT, nothing else.
                Assert.Equal("USER mailer\r\nPASS secret\r\nQUIT\r\n", peer.Result);
            }
            finally
            {
                pop.Stop();
            }
        }
    }
}
