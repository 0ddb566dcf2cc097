// Stand-in for the program's data server ("node service", ReckonerReferences' NodeServiceWrapper) and its
// sign-in server (ReckonerReferences' AuthService). One process listens on two ports of 127.0.0.1: the data
// port answers the data server's endpoints, the auth port the sign-in endpoints. Both answer
// GET / (the client's server test).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace iReckoner.Server
{
    /// <summary>A request as the handlers see it: query keys and body keys without regard to case.</summary>
    public class Req
    {
        public string Path;
        public string Method;
        public Dictionary<string, string> Query = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public JObject Body = new JObject();
        public Dictionary<string, string> Form = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public IFormFileCollection Files;

        /// <summary>First query value, then body value, then form value of any of the keys; "" when none.</summary>
        public string Get(params string[] Keys)
        {
            foreach (string Key in Keys)
            {
                if (Query.TryGetValue(Key, out string V)) return V ?? "";
                JToken T = Body.GetValue(Key, StringComparison.OrdinalIgnoreCase);
                if (T != null && T.Type != JTokenType.Null) return T.Type == JTokenType.String ? (string)T : T.ToString(Formatting.None);
                if (Form.TryGetValue(Key, out V)) return V ?? "";
            }
            return "";
        }

        public JToken BodyToken(params string[] Keys)
        {
            foreach (string Key in Keys)
            {
                JToken T = Body.GetValue(Key, StringComparison.OrdinalIgnoreCase);
                if (T != null) return T;
            }
            return null;
        }
    }

    /// <summary>An answer: a status, a content type and the body bytes.</summary>
    public class Reply
    {
        public int Status = 200;
        public string ContentType = "application/json; charset=utf-8";
        public byte[] Body = new byte[0];

        public static Reply Json(string Text) => new Reply { Body = Encoding.UTF8.GetBytes(Text) };
        public static Reply Json(JToken Token) => Json(Token.ToString(Formatting.None));
        /// <summary>A string answer goes out raw: the client takes the body as it is.</summary>
        public static Reply Raw(string Text, string Type = "text/plain; charset=utf-8") => new Reply { Body = Encoding.UTF8.GetBytes(Text ?? ""), ContentType = Type };
        public static Reply Bool(bool Value) => Json(Value ? "true" : "false");
        public static Reply Error(int Status, string Message) => new Reply { Status = Status, Body = Encoding.UTF8.GetBytes(new JObject { ["message"] = Message }.ToString(Formatting.None)) };
    }

    /// <summary>An error the client should see with its message and a given status.</summary>
    public class ClientError : Exception
    {
        public int Status;
        public ClientError(int Status, string Message) : base(Message) { this.Status = Status; }
    }

    public static class Program
    {
        public static IConfiguration Config;

        public static void Main(string[] args)
        {
            WebApplicationBuilder Builder = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args, ContentRootPath = AppContext.BaseDirectory });
            // Settings: appsettings.json beside the program, then variables IRSERVER_<Key>
            // (IRSERVER_DataPort, IRSERVER_ConnectionStrings__ireckoner, ...), then arguments.
            Builder.Configuration.AddEnvironmentVariables("IRSERVER_");
            Builder.Configuration.AddCommandLine(args);
            Config = Builder.Configuration;
            string Host = Config["Host"] ?? "127.0.0.1";
            int DataPort = int.Parse(Config["DataPort"] ?? "2820");
            int AuthPort = int.Parse(Config["AuthPort"] ?? "3010");
            Builder.WebHost.ConfigureKestrel(K =>
            {
                K.Listen(IPAddress.Parse(Host), DataPort);
                if (AuthPort != DataPort) K.Listen(IPAddress.Parse(Host), AuthPort);
                K.Limits.MaxRequestBodySize = 256L * 1024 * 1024;
            });
            Builder.Logging.ClearProviders();
            Builder.Logging.AddSimpleConsole(O => { O.SingleLine = true; O.TimestampFormat = "HH:mm:ss "; });
            Builder.Logging.SetMinimumLevel(LogLevel.Warning);

            WebApplication App = Builder.Build();
            Db.Init(Config);
            DataServer Data = new DataServer();
            PrintServer Print = new PrintServer();
            DocumentServer Document = new DocumentServer();
            ReportServer Report = new ReportServer();
            PayrollServer Payroll = new PayrollServer();
            BisServer Bis = new BisServer();
            CommonServer Common = new CommonServer();
            AuthServer Auth = new AuthServer();
            App.Run(async Ctx =>
            {
                if (BisServer.IsBis(Ctx.Request) && Ctx.Connection.LocalPort == DataPort)
                {
                    await Bis.HandleSoap(Ctx);
                    return;
                }
                if (ReportServer.IsSoap(Ctx.Request) && Ctx.Connection.LocalPort == DataPort)
                {
                    await Report.HandleSoap(Ctx);
                    return;
                }
                Reply R;
                Req Q = null;
                try
                {
                    Q = await ReadRequest(Ctx.Request);
                    bool IsAuth = Ctx.Connection.LocalPort == AuthPort && AuthPort != DataPort;
                    if (Q.Path == "" && Q.Method == "GET")
                        R = Reply.Raw(IsAuth ? "iReckoner sign-in stand-in" : "iReckoner data server stand-in");
                    else
                        R = IsAuth ? await Auth.Handle(Q) : await Data.Handle(Q);
                    if (R == null && !IsAuth) R = await Print.Handle(Q);
                    if (R == null && !IsAuth) R = await Document.Handle(Q);
                    if (R == null && !IsAuth) R = await Report.Handle(Q);
                    if (R == null && !IsAuth) R = await Payroll.Handle(Q);
                    if (R == null && !IsAuth) R = await Common.Handle(Q);
                    if (R == null && AuthPort == DataPort) R = await Auth.Handle(Q);
                    if (R == null) R = Reply.Error(404, "Unknown endpoint: " + Q.Method + " /" + Q.Path);
                }
                catch (ClientError Ex)
                {
                    R = Reply.Error(Ex.Status, Ex.Message);
                }
                catch (Exception Ex)
                {
                    R = Reply.Error(500, Ex.Message);
                }
                if (R.Status >= 500 || Config["LogRequests"] == "true")
                    Console.Error.WriteLine(DateTime.Now.ToString("HH:mm:ss ") + (Q == null ? "" : Q.Method + " /" + Q.Path) + " -> " + R.Status + (R.Status >= 400 ? " " + Encoding.UTF8.GetString(R.Body) : ""));
                Ctx.Response.StatusCode = R.Status;
                Ctx.Response.ContentType = R.ContentType;
                Ctx.Response.ContentLength = R.Body.Length;
                await Ctx.Response.Body.WriteAsync(R.Body, 0, R.Body.Length);
            });
            Console.WriteLine("iReckoner stand-in servers: data http://" + Host + ":" + DataPort + "/, sign-in http://" + Host + ":" + AuthPort + "/");
            App.Run();
        }

        static async Task<Req> ReadRequest(HttpRequest Http)
        {
            Req Q = new Req
            {
                Method = Http.Method.ToUpperInvariant(),
                Path = (Http.Path.Value ?? "").Trim('/').ToLowerInvariant()
            };
            foreach (var Pair in Http.Query) Q.Query[Pair.Key] = Pair.Value.ToString();
            string Type = Http.ContentType ?? "";
            if (Type.StartsWith("application/x-www-form-urlencoded", StringComparison.OrdinalIgnoreCase) || Type.StartsWith("multipart/form-data", StringComparison.OrdinalIgnoreCase))
            {
                IFormCollection Form = await Http.ReadFormAsync();
                foreach (var Pair in Form) Q.Form[Pair.Key] = Pair.Value.ToString();
                Q.Files = Form.Files;
            }
            else if (Http.Method != "GET")
            {
                string Text;
                using (StreamReader Reader = new StreamReader(Http.Body, Encoding.UTF8))
                    Text = await Reader.ReadToEndAsync();
                if (Text.Trim() != "")
                {
                    // Dates stay text: each is converted for the column it goes into.
                    using (JsonTextReader Json = new JsonTextReader(new StringReader(Text)) { DateParseHandling = DateParseHandling.None, FloatParseHandling = FloatParseHandling.Decimal })
                    {
                        JToken Token = JToken.ReadFrom(Json);
                        if (Token is JObject Obj) Q.Body = Obj;
                        else throw new ClientError(400, "The request body must be a JSON object");
                    }
                }
            }
            return Q;
        }
    }
}
