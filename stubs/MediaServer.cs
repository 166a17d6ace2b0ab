// Stand-in for the IPTV media server: serves the catalogue file (catalogue.json) on 127.0.0.1
// only, signs its users in with a fresh random token and refuses media calls without one.
// "{server}" in the file stands for this server's own address.
// Start: Stubs.exe PORT [CATALOGUE-FILE]
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace Stubs
{
    public class MediaServer
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly HashSet<string> tokens = new HashSet<string>();
        private readonly JObject catalogue;

        public MediaServer(int port, string file)
        {
            string address = "http://127.0.0.1:" + port;
            catalogue = JObject.Parse(File.ReadAllText(file).Replace("{server}", address));
            listener.Prefixes.Add(address + "/");
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public static void Main(string[] args)
        {
            string file = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "catalogue.json");
            new MediaServer(int.Parse(args[0]), file);
            Console.WriteLine("Media server stand-in listening on http://127.0.0.1:" + args[0]);
            Thread.Sleep(Timeout.Infinite);
        }

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    Answer(context.Request, context.Response);
                }
                catch (Exception)
                {
                    context.Response.StatusCode = 500;
                }
                context.Response.Close();
            }
        }

        private void Answer(HttpListenerRequest request, HttpListenerResponse response)
        {
            string path = request.Url.AbsolutePath;
            if (path == "/v4/auth/login" && request.HttpMethod == "POST")
            {
                JObject login = JObject.Parse(new StreamReader(request.InputStream).ReadToEnd());
                if (!catalogue["users"].Any(user => JToken.DeepEquals(user, login)))
                {
                    response.StatusCode = 401;
                    return;
                }
                string token = Guid.NewGuid().ToString("N");
                lock (tokens)
                    tokens.Add(token);
                Write(response, "application/json", Encoding.UTF8.GetBytes(new JObject { ["token"] = token }.ToString()));
            }
            else if (path.StartsWith("/images/"))
            {
                using (Bitmap image = new Bitmap(160, 220))
                using (MemoryStream png = new MemoryStream())
                {
                    using (Graphics graphics = Graphics.FromImage(image))
                        graphics.Clear(Color.DimGray);
                    image.Save(png, ImageFormat.Png);
                    Write(response, "image/png", png.ToArray());
                }
            }
            else if (path.StartsWith("/v4/media/"))
            {
                string authorization = request.Headers["Authorization"] ?? "";
                lock (tokens)
                {
                    if (!authorization.StartsWith("Bearer ") || !tokens.Contains(authorization.Substring(7)))
                    {
                        response.StatusCode = 401;
                        return;
                    }
                }
                JToken answer = Media(path.Substring("/v4/media/".Length));
                if (answer == null)
                    response.StatusCode = 404;
                else
                    Write(response, "application/json", Encoding.UTF8.GetBytes(answer.ToString()));
            }
            else
            {
                response.StatusCode = 404;
            }
        }

        private JToken Media(string call)
        {
            if (call == "channels")
                return catalogue["channels"];
            if (call == "series")
            {
                // A series lists only its seasons' ids; their episodes come one season at a time.
                return new JArray(catalogue["series"].Select(series =>
                {
                    JObject copy = (JObject)series.DeepClone();
                    copy["seasons"] = new JArray(series["seasons"].Select(season => new JObject { ["id"] = season["id"] }));
                    return copy;
                }));
            }
            if (call.StartsWith("season-episodes/"))
            {
                string id = call.Substring("season-episodes/".Length);
                JToken season = catalogue["series"].SelectMany(series => series["seasons"]).FirstOrDefault(s => (string)s["id"] == id);
                return season?["episodes"];
            }
            return null;
        }

        private static void Write(HttpListenerResponse response, string type, byte[] body)
        {
            response.ContentType = type;
            response.ContentLength64 = body.Length;
            response.OutputStream.Write(body, 0, body.Length);
        }
    }
}
