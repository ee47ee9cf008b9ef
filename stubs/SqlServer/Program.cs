// Stand-in for SQL Server: a small server on 127.0.0.1 that speaks the part of TDS 7.4 that
// System.Data.SqlClient uses and runs the T-SQL it receives through the shared engine (stubs/SqlEngine).
//
//   SqlServer.exe --port <n> --data <file.db> [--script <schema.sql>] [--no-serve]
//
// The script runs into the data file only when the file does not exist yet, so a restart keeps the data.
// --no-serve only makes the data file and exits (the desktop client's local data file is made this way).
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SqlStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = 0;
            string dataFile = null;
            string scriptFile = null;
            bool serve = true;
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--port") port = int.Parse(args[++i]);
                else if (args[i] == "--data") dataFile = args[++i];
                else if (args[i] == "--script") scriptFile = args[++i];
                else if (args[i] == "--no-serve") serve = false;
            }
            if (dataFile == null || (serve && port == 0))
            {
                Console.Error.WriteLine("usage: SqlServer.exe --port <n> --data <file.db> [--script <schema.sql>] [--no-serve]");
                return 2;
            }

            bool isNew = !File.Exists(dataFile);
            using (Engine engine = new Engine(dataFile))
            {
                if (scriptFile != null && isNew)
                {
                    engine.RunScript(File.ReadAllText(scriptFile));
                    Console.WriteLine("Ran " + scriptFile + " into " + dataFile);
                }
                else if (scriptFile != null)
                    Console.WriteLine(dataFile + " exists: " + scriptFile + " not run");
                if (!serve)
                    return 0;

                EngineGate gate = new EngineGate(engine);
                TcpListener listener = new TcpListener(IPAddress.Loopback, port);
                listener.Start();
                Console.WriteLine("SqlServer stand-in listening on 127.0.0.1:" + port + " with " + dataFile);
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    TdsSession session = new TdsSession(client, gate);
                    Thread thread = new Thread(session.Run);
                    thread.IsBackground = true;
                    thread.Start();
                }
            }
        }
    }

    // The one engine shared by all connections: a connection holds it for one request, or for as long
    // as its transaction is open; other connections wait.
    public sealed class EngineGate
    {
        private readonly object sync = new object();
        private object owner;

        public EngineGate(Engine engine)
        {
            Engine = engine;
        }

        public Engine Engine { get; private set; }

        public void Enter(object session)
        {
            lock (sync)
            {
                while (owner != null && owner != session)
                    Monitor.Wait(sync);
                owner = session;
            }
        }

        // Lets the engine go unless the session's transaction is still open.
        public void Leave(object session)
        {
            lock (sync)
            {
                if (owner != session || Engine.InTransaction)
                    return;
                owner = null;
                Monitor.PulseAll(sync);
            }
        }
    }
}
