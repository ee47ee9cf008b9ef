/*
 * Opens a TCP connection to a POP3 server, sends USER, PASS and QUIT in that order, and echoes the
 * server greeting plus one reply line per command to the console.
 */
using System;
using System.Net.Sockets;
using System.IO;

namespace WelbeVo.Email
{
    public class PopAuth
    {
        public void connect(string popHost, string popPort, string popUser, string popPass)
        {
            try
            {
                TcpClient client = new TcpClient();
                // popPort is parsed with Convert.ToInt32, so a non-numeric value throws
                // FormatException, which the catch below rethrows.
                client.Connect(popHost, Convert.ToInt32(popPort));

                NetworkStream ns = client.GetStream();
                StreamReader sr = new StreamReader(ns);

                if (client.Connected)
                {
                    // Each ReadLine takes one reply line, so the greeting and the replies are
                    // paired with the commands by order alone.
                    Console.Out.WriteLine(sr.ReadLine());
                    Byte[] bytes = new Byte[1024];
                    System.Text.ASCIIEncoding enc = new System.Text.ASCIIEncoding();
                    // Commands are ASCII-encoded and end in CRLF, as POP3 expects.
                    bytes = enc.GetBytes("USER " + popUser + "\r\n");
                    ns.Write(bytes, 0, bytes.Length);
                    Console.Out.WriteLine(sr.ReadLine());
                    bytes = enc.GetBytes("PASS " + popPass + "\r\n");
                    ns.Write(bytes, 0, bytes.Length);
                    Console.Out.WriteLine(sr.ReadLine());
                    bytes = enc.GetBytes("QUIT\r\n");
                    ns.Write(bytes, 0, bytes.Length);
                    Console.Out.WriteLine(sr.ReadLine());
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
