using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace RALRIVIK
{
    /// <summary>
    /// Loopback TCP server for one ASCOM driver of this program: listens from construction, serves
    /// every client that connects (again after a disconnect), reads fixed-size request frames and
    /// answers each with the reply built by the derived class followed by the echo of the request.
    /// </summary>
    public abstract class AscomServerBase : IDisposable
    {
        public Stopwatch timeSinceLastMessageReceived = Stopwatch.StartNew();
        public object timeSinceLastMessageReceived_locker = new object();

        private readonly int requestLength;
        private TcpListener listener;
        private readonly List<TcpClient> clients = new List<TcpClient>();
        private volatile bool disposed = false;

        protected AscomServerBase(int port, int requestLength)
        {
            this.requestLength = requestLength;
            try
            {
                listener = new TcpListener(IPAddress.Loopback, port);
                listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                listener.Start();
                Thread t = new Thread(AcceptLoop);
                t.IsBackground = true;
                t.Name = GetType().Name + " accept";
                t.Start();
            }
            catch (Exception ex)
            {
                // Like the HTTP server, a port that cannot be opened leaves the server absent.
                Trace.WriteLine(GetType().Name + ": cannot listen on port " + port + ": " + ex.Message);
                listener = null;
            }
        }

        /// <summary>Acts on one request frame and returns the reply without the echo.</summary>
        protected abstract byte[] HandleRequest(byte[] request);

        /// <summary>Where the echo of the request goes in the reply (after the reply by default).</summary>
        protected virtual int EchoOffset(byte[] reply) { return reply.Length; }

        private void AcceptLoop()
        {
            while (!disposed)
            {
                TcpClient client;
                try { client = listener.AcceptTcpClient(); }
                catch { break; }
                lock (clients) clients.Add(client);
                Thread t = new Thread(() => Serve(client));
                t.IsBackground = true;
                t.Name = GetType().Name + " client";
                t.Start();
            }
        }

        private void Serve(TcpClient client)
        {
            try
            {
                NetworkStream stream = client.GetStream();
                byte[] request = new byte[requestLength];
                while (!disposed)
                {
                    int offset = 0;
                    while (offset < requestLength)
                    {
                        int n = stream.Read(request, offset, requestLength - offset);
                        if (n == 0) return;
                        offset += n;
                    }
                    lock (timeSinceLastMessageReceived_locker)
                    {
                        timeSinceLastMessageReceived.Restart();
                    }
                    byte[] reply = HandleRequest(request);
                    int echoAt = EchoOffset(reply);
                    byte[] frame = new byte[reply.Length + requestLength];
                    Array.Copy(reply, frame, echoAt);
                    Array.Copy(request, 0, frame, echoAt, requestLength);
                    Array.Copy(reply, echoAt, frame, echoAt + requestLength, reply.Length - echoAt);
                    stream.Write(frame, 0, frame.Length);
                }
            }
            catch (Exception ex)
            {
                if (!disposed) Trace.WriteLine(GetType().Name + ": client dropped: " + ex.Message);
            }
            finally
            {
                lock (clients) clients.Remove(client);
                client.Close();
            }
        }

        public void Dispose()
        {
            disposed = true;
            if (listener != null) listener.Stop();
            lock (clients)
            {
                foreach (TcpClient c in clients) c.Close();
                clients.Clear();
            }
        }
    }
}
