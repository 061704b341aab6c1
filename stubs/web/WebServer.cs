// Stand-in for the maker's web site (version.php, the sample MP3), which can't be reached here.
// An HTTP server on 127.0.0.1 that answers proxy-style requests ("GET http://host/path HTTP/1.1",
// as Mono sends them through http_proxy) from the files under <root>/<host>/<path>, and 404 for
// anything else.  Usage: mono web.exe <port> <root>
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace WebStub
{
    public static class WebServer
    {
        public static void Main(string[] args)
        {
            Start(int.Parse(args[0]), args[1]);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>Starts serving on 127.0.0.1:port (0 for any free port) and returns the listener.</summary>
        public static TcpListener Start(int port, string root)
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Thread accept = new Thread(() =>
            {
                while (true)
                {
                    TcpClient client;
                    try { client = listener.AcceptTcpClient(); }
                    catch (Exception) { return; }
                    ThreadPool.QueueUserWorkItem(_ => Answer(client, root));
                }
            });
            accept.IsBackground = true;
            accept.Start();
            return listener;
        }

        private static void Answer(TcpClient client, string root)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                StreamReader reader = new StreamReader(stream, Encoding.ASCII);
                string[] request = (reader.ReadLine() ?? "").Split(' ');
                string line;
                while (!string.IsNullOrEmpty(line = reader.ReadLine()))
                {
                }

                Uri url;
                string file = null;
                if (request.Length == 3 && request[0] == "GET" && Uri.TryCreate(request[1], UriKind.Absolute, out url))
                {
                    file = Path.Combine(Path.Combine(root, url.Host), Uri.UnescapeDataString(url.AbsolutePath).TrimStart('/'));
                }

                byte[] body = file != null && File.Exists(file) ? File.ReadAllBytes(file) : null;
                string head = (body != null ? "HTTP/1.1 200 OK" : "HTTP/1.1 404 Not Found") +
                    "\r\nContent-Type: application/octet-stream\r\nContent-Length: " + (body != null ? body.Length : 0) +
                    "\r\nConnection: close\r\n\r\n";
                byte[] headBytes = Encoding.ASCII.GetBytes(head);
                stream.Write(headBytes, 0, headBytes.Length);
                if (body != null)
                {
                    stream.Write(body, 0, body.Length);
                }
            }
        }
    }
}
