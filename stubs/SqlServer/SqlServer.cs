// Stand-in for Microsoft SQL Server (not the real server): listens on 127.0.0.1, speaks the part of TDS 7.4
// that System.Data.SqlClient uses, and hands the SQL work to one SQLite database through the T-SQL engine.
using System.Net;
using System.Net.Sockets;

namespace SqlServerStandIn
{
    public sealed class SqlServer : IDisposable
    {
        private readonly TcpListener listener;
        private readonly Engine engine = new Engine();
        private readonly List<TcpClient> clients = new List<TcpClient>();

        /// <summary>Creates the database from the scripts; port 0 picks a free port when started.</summary>
        public SqlServer(int port, params string[] scriptFiles)
        {
            foreach (string file in scriptFiles)
            {
                engine.RunScript(File.ReadAllText(file));
            }
            listener = new TcpListener(IPAddress.Loopback, port);
        }

        public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

        public void Start()
        {
            listener.Start();
            new Thread(AcceptLoop) { IsBackground = true }.Start();
        }

        private void AcceptLoop()
        {
            try
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    lock (clients) clients.Add(client);
                    new Thread(() => Serve(client)) { IsBackground = true }.Start();
                }
            }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
        }

        private void Serve(TcpClient client)
        {
            try
            {
                using (client)
                {
                    client.NoDelay = true;
                    new TdsSession(client.GetStream(), engine).Run();
                }
            }
            catch (IOException) { }
            catch (ObjectDisposedException) { }
            finally
            {
                lock (clients) clients.Remove(client);
            }
        }

        public void Dispose()
        {
            listener.Stop();
            lock (clients) clients.ForEach(c => c.Close());
            engine.Dispose();
        }
    }
}
