// Stand-in for the PDA back end (/blade-system/..., /blade-data/...) and SAP's REST adapter
// (/RESTAdapter/PDA/...). 替身：代替 PDA 后端与 SAP REST 适配器，仅用于本地调试与测试。
//
// Usage: mono ServerStandIn.exe [port] [updateDir]
//   port       default 8080; listens on http://127.0.0.1:{port}/ only
//   updateDir  optional folder; its first *.zip is offered by /blade-data/api/update/info and served at /update/{name}
// Environment: STANDIN_VERSION overrides the update versionNumber (see Base.cs).
//
// Why not HttpListener: a POST with no body goes out, under Mono, with no Content-Length header, and Mono's
// HttpListener answers such a request with "411 Length Required" before the handler can reply. So this file carries a minimal HTTP/1.1 server on a TcpListener instead
// (Content-Length and chunked bodies, keep-alive, Expect: 100-continue).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ServerStandIn
{
    public static class Program
    {
        static readonly UTF8Encoding Utf8 = new UTF8Encoding(false);

        public static int Main(string[] args)
        {
            // UTF-8 stdout whatever the locale, so Chinese messages print readably.
            Console.SetOut(TextWriter.Synchronized(new StreamWriter(Console.OpenStandardOutput(), Utf8) { AutoFlush = true }));
            Console.SetError(TextWriter.Synchronized(new StreamWriter(Console.OpenStandardError(), Utf8) { AutoFlush = true }));

            int port = 8080;
            if (args.Length > 0 && (!int.TryParse(args[0], out port) || port < 1 || port > 65535))
            {
                Console.Error.WriteLine("用法 / usage: ServerStandIn.exe [port] [updateDir]  (port 1-65535, default 8080)");
                return 2;
            }
            string updateDir = args.Length > 1 ? Path.GetFullPath(args[1]) : null;
            if (updateDir != null && !Directory.Exists(updateDir))
            {
                Console.Error.WriteLine("更新目录不存在 / update folder not found: " + updateDir);
                return 2;
            }

            string dataPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.json");
            StandIn standIn;
            try
            {
                standIn = new StandIn(dataPath, updateDir);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("无法加载 / cannot load " + dataPath + ": " + ex.Message);
                return 1;
            }

            string prefix = "http://127.0.0.1:" + port + "/";
            try
            {
                Listen(standIn, port);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("无法监听 " + prefix + "：端口 " + port + " 可能已被占用 / cannot listen on " + prefix
                    + " (port " + port + " already in use?): " + ex.Message);
                return 1;
            }

            StandIn.Print("ServerStandIn listening on " + prefix + " (data: " + dataPath
                + (updateDir != null ? ", updates: " + updateDir : "") + ")");
            foreach (var r in standIn.RouteList) StandIn.Print("  " + r);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        /// <summary>Starts serving on 127.0.0.1:port on a background thread (also used by the tests).</summary>
        public static TcpListener Listen(StandIn standIn, int port)
        {
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            var accept = new Thread(() =>
            {
                while (true)
                {
                    TcpClient client;
                    try
                    {
                        client = listener.AcceptTcpClient();
                    }
                    catch (ObjectDisposedException)
                    {
                        return;
                    }
                    catch (SocketException)
                    {
                        return;
                    }
                    // One thread per connection for the socket I/O; the handlers themselves run one at a time (see Dispatch).
                    var t = new Thread(() => ServeConnection(standIn, client)) { IsBackground = true };
                    t.Start();
                }
            }) { IsBackground = true };
            accept.Start();
            return listener;
        }

        // ------------------------------------------------------------------------------------------
        // HTTP/1.1 connection handling
        // ------------------------------------------------------------------------------------------

        static void ServeConnection(StandIn standIn, TcpClient client)
        {
            using (client)
            {
                try
                {
                    client.ReceiveTimeout = 120000;
                    client.SendTimeout = 60000;
                    // Reads go through a buffer; writes go straight to the socket (a BufferedStream cannot
                    // write while it still holds unread bytes of a non-seekable stream).
                    var output = client.GetStream();
                    var stream = new BufferedStream(output);
                    while (true)
                    {
                        string requestLine = ReadLine(stream);
                        if (requestLine == null) return;              // connection closed
                        if (requestLine.Length == 0) continue;        // stray CRLF between requests
                        var parts = requestLine.Split(' ');
                        if (parts.Length != 3 || !parts[2].StartsWith("HTTP/"))
                        {
                            WriteResponse(output, 400, "text/plain; charset=utf-8", Utf8.GetBytes("Bad Request"), false);
                            return;
                        }
                        string method = parts[0].ToUpperInvariant(), target = parts[1], version = parts[2];

                        var headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                        string line;
                        while (!string.IsNullOrEmpty(line = ReadLine(stream)))
                        {
                            int colon = line.IndexOf(':');
                            if (colon > 0) headers[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
                        }
                        if (line == null) return;

                        string expect, te, cl, conn;
                        if (headers.TryGetValue("Expect", out expect) && expect.Equals("100-continue", StringComparison.OrdinalIgnoreCase))
                        {
                            var cont = Encoding.ASCII.GetBytes(version + " 100 Continue\r\n\r\n");
                            output.Write(cont, 0, cont.Length);
                            output.Flush();
                        }

                        byte[] body;
                        if (headers.TryGetValue("Transfer-Encoding", out te) && te.IndexOf("chunked", StringComparison.OrdinalIgnoreCase) >= 0)
                            body = ReadChunked(stream);
                        else if (headers.TryGetValue("Content-Length", out cl))
                            body = ReadExactly(stream, int.Parse(cl, CultureInfo.InvariantCulture));
                        else
                            body = new byte[0];                       // e.g. Mono's body-less POST without Content-Length

                        bool keepAlive = version == "HTTP/1.1";
                        if (headers.TryGetValue("Connection", out conn))
                        {
                            if (conn.IndexOf("close", StringComparison.OrdinalIgnoreCase) >= 0) keepAlive = false;
                            else if (conn.IndexOf("keep-alive", StringComparison.OrdinalIgnoreCase) >= 0) keepAlive = true;
                        }

                        string host;
                        headers.TryGetValue("Host", out host);
                        int status;
                        string contentType;
                        byte[] payload = Dispatch(standIn, method, target, host, Utf8.GetString(body), out status, out contentType);
                        WriteResponse(output, status, contentType, payload, keepAlive);
                        if (!keepAlive) return;
                    }
                }
                catch (IOException) { }          // client went away or idle timeout
                catch (SocketException) { }
                catch (ObjectDisposedException) { }
                catch (Exception ex)
                {
                    StandIn.Print("!! connection error: " + ex.GetType().Name + ": " + ex.Message);
                }
            }
        }

        /// <summary>Reads one CRLF (or LF) terminated ASCII/UTF-8 line; null at end of stream.</summary>
        static string ReadLine(Stream s)
        {
            var buf = new List<byte>(128);
            while (true)
            {
                int b = s.ReadByte();
                if (b < 0) return buf.Count == 0 ? null : Utf8.GetString(buf.ToArray());
                if (b == '\n')
                {
                    if (buf.Count > 0 && buf[buf.Count - 1] == '\r') buf.RemoveAt(buf.Count - 1);
                    return Utf8.GetString(buf.ToArray());
                }
                buf.Add((byte)b);
                if (buf.Count > 65536) throw new IOException("header line too long");
            }
        }

        static byte[] ReadExactly(Stream s, int n)
        {
            var data = new byte[n];
            int off = 0;
            while (off < n)
            {
                int r = s.Read(data, off, n - off);
                if (r <= 0) throw new IOException("connection closed inside the body");
                off += r;
            }
            return data;
        }

        static byte[] ReadChunked(Stream s)
        {
            var ms = new MemoryStream();
            while (true)
            {
                string sizeLine = ReadLine(s) ?? throw new IOException("connection closed inside a chunk");
                int semi = sizeLine.IndexOf(';');
                int size = int.Parse(semi < 0 ? sizeLine.Trim() : sizeLine.Substring(0, semi).Trim(), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
                if (size == 0)
                {
                    while (!string.IsNullOrEmpty(ReadLine(s))) { }   // trailers
                    return ms.ToArray();
                }
                var chunk = ReadExactly(s, size);
                ms.Write(chunk, 0, chunk.Length);
                ReadLine(s);                                          // CRLF after the chunk
            }
        }

        static void WriteResponse(Stream s, int status, string contentType, byte[] body, bool keepAlive)
        {
            var head = new StringBuilder();
            head.Append("HTTP/1.1 ").Append(status).Append(' ').Append(Reason(status)).Append("\r\n");
            head.Append("Server: ServerStandIn\r\n");
            head.Append("Date: ").Append(DateTime.UtcNow.ToString("r", CultureInfo.InvariantCulture)).Append("\r\n");
            head.Append("Content-Type: ").Append(contentType).Append("\r\n");
            head.Append("Content-Length: ").Append(body.Length).Append("\r\n");
            head.Append("Connection: ").Append(keepAlive ? "keep-alive" : "close").Append("\r\n\r\n");
            var h = Encoding.ASCII.GetBytes(head.ToString());
            s.Write(h, 0, h.Length);
            s.Write(body, 0, body.Length);
            s.Flush();
        }

        static string Reason(int status)
        {
            switch (status)
            {
                case 200: return "OK";
                case 400: return "Bad Request";
                case 401: return "Unauthorized";
                case 404: return "Not Found";
                case 500: return "Internal Server Error";
                // Any status other than these five goes out with the reason phrase "Status" in
                // this stub, whereas HttpListener fills in the standard phrase for the code (for
                // example "Not Found" for 404); a client that reads only the status number sees no
                // difference.
                default: return "Status";
            }
        }

        // ------------------------------------------------------------------------------------------
        // Request → handler → answer
        // ------------------------------------------------------------------------------------------

        static readonly object Gate = new object();

        /// <summary>Builds the Request, runs the route's handler (one request at a time) and serializes its answer.</summary>
        static byte[] Dispatch(StandIn standIn, string method, string target, string host, string body, out int status, out string contentType)
        {
            int q = target.IndexOf('?');
            string path = q < 0 ? target : target.Substring(0, q);
            string query = q < 0 ? "" : target.Substring(q + 1);
            // An absolute-form target ("http://host/path") is reduced to its path.
            if (path.StartsWith("http://", StringComparison.OrdinalIgnoreCase))
            {
                int slash = path.IndexOf('/', 7);
                path = slash < 0 ? "/" : path.Substring(slash);
            }

            var req = new Request
            {
                Method = method,
                Path = path,
                Query = Request.ParseQuery(query),
                Body = body,
                Host = string.IsNullOrEmpty(host) ? "127.0.0.1" : host,
            };
            if (body.TrimStart().StartsWith("{"))
            {
                try { req.Json = JObject.Parse(body); } catch { req.Json = null; }
            }

            lock (Gate)
            {
                StandIn.Print(">> " + method + " " + target + (body.Length > 0 ? " " + OneLine(body) : ""));

                status = 200;
                object result;
                var handler = standIn.FindRoute(method, path);
                if (handler == null)
                {
                    status = 404;
                    result = new JObject { ["code"] = 404, ["success"] = false, ["msg"] = "未找到接口 / no such endpoint: " + method + " " + path };
                }
                else
                {
                    try
                    {
                        result = standIn.Invoke(handler, req);
                    }
                    catch (HttpStatusException ex)
                    {
                        status = ex.Status;
                        result = new JObject { ["code"] = ex.Status, ["success"] = false, ["msg"] = ex.Message };
                    }
                    catch (Exception ex)
                    {
                        status = 500;
                        StandIn.Print("!! handler " + handler.Name + " failed: " + ex);
                        result = new JObject { ["code"] = 500, ["success"] = false, ["msg"] = ex.GetType().Name + ": " + ex.Message };
                    }
                }

                byte[] bytes;
                string summary;
                if (result is byte[] b)
                {
                    bytes = b;
                    contentType = "application/octet-stream";
                    summary = bytes.Length + " bytes";
                }
                else
                {
                    string json = JsonConvert.SerializeObject(result);
                    bytes = Utf8.GetBytes(json);
                    contentType = "application/json; charset=utf-8";
                    summary = Summarize(result as JToken ?? JToken.Parse(json));
                }
                StandIn.Print("<< " + status + " " + summary);
                return bytes;
            }
        }

        /// <summary>A short description of an answer: PDA success/msg/data size, or SAP MSGTYPE/MSGTXT/ITEM count.</summary>
        static string Summarize(JToken t)
        {
            if (t is JObject o)
            {
                if (o["success"] != null)
                {
                    var data = o["data"];
                    string size = data is JArray a ? a.Count + " rows" : data == null ? "" : data.Type.ToString();
                    return "success=" + o["success"] + " msg=" + o["msg"] + (size.Length > 0 ? " data=" + size : "");
                }
                var ret = o.SelectTokens("$..MSGTYPE").FirstOrDefault();
                if (ret != null)
                {
                    var parent = ret.Parent?.Parent as JObject;
                    var items = o.SelectTokens("$..ITEM").FirstOrDefault();
                    return "MSGTYPE=" + ret + " MSGTXT=" + StandIn.Str(parent, "MSGTXT")
                        + (items is JArray ia ? " ITEM=" + ia.Count : "");
                }
            }
            var s = t.ToString(Formatting.None);
            return s.Length > 200 ? s.Substring(0, 200) + "…" : s;
        }

        static string OneLine(string s)
        {
            s = s.Replace("\r", " ").Replace("\n", " ");
            return s.Length > 2000 ? s.Substring(0, 2000) + "…" : s;
        }
    }
}
