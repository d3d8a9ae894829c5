/*
 * Stand-in for the vendor's online software service, which cannot be had here: a small HTTP server
 * on 127.0.0.1 serving the three routes that OnlineSoftwareService.core calls under
 * /api/<culture>/v1.0/:
 *   POST software/activatesoftware  - as a licence server it always refuses, with an error message;
 *   POST update, GET update/info    - answer from update.json next to the program (offered version,
 *                                     link, title, text); the version goes out in the message field.
 * Start: dotnet run --project stubs/OnlineService -- <port>   (default port 5080)
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace OnlineServiceStub
{
    public class OnlineServer
    {
        public const string RefusalMessage = "Dieser Ersatzdienst vergibt keine Aktivierungscodes. / This stand-in service issues no activation codes.";

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 5080;
            Start(port);
            Console.WriteLine($"Online service stand-in on http://127.0.0.1:{port}/api/ - Enter to stop.");
            Console.ReadLine();
        }

        /// <summary>
        /// Starts listening on 127.0.0.1:port and answers requests in the background until the
        /// returned listener is stopped.
        /// </summary>
        public static HttpListener Start(int port)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            Task.Run(async () =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = await listener.GetContextAsync(); }
                    catch (Exception) { break; }
                    Answer(context);
                }
            });
            return listener;
        }

        private static void Answer(HttpListenerContext context)
        {
            // path: /api/<culture>/v1.0/<route>
            string[] parts = context.Request.Url.AbsolutePath.Trim('/').Split('/', 4);
            string route = parts.Length == 4 && parts[0] == "api" && parts[2] == "v1.0" ? parts[3] : "";
            object reply;
            if (route == "software/activatesoftware" && context.Request.HttpMethod == "POST")
            {
                reply = new { result = (string)null, error = true, errorMessage = RefusalMessage, errorCode = 1 };
            }
            else if ((route == "update" && context.Request.HttpMethod == "POST") || (route == "update/info" && context.Request.HttpMethod == "GET"))
            {
                var data = JObject.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "update.json")));
                var info = new { title = (string)data["title"], text = (string)data["text"], message = (string)data["version"], url = (string)data["url"], fileSize = "" };
                reply = new { result = (string)null, error = false, errorMessage = (string)null, errorCode = 0, model = new[] { new { softwareName = (string)data["softwareName"], infos = new[] { info } } } };
            }
            else
            {
                context.Response.StatusCode = 404;
                context.Response.Close();
                return;
            }
            byte[] body = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(reply));
            context.Response.ContentType = "application/json";
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }
    }
}
