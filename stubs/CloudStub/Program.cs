/*
 * A STAND-IN for the weld-data cloud service, which can't be had here. It is a small HTTP server
 * on 127.0.0.1 that answers the requests the library's DatabaseInterface and LoginService make,
 * and no others, from the data in seed.json (drawings and PDFs are blank placeholder files).
 * Sign-ins are checked against the users of the site asked for; every request but the heartbeat
 * needs a valid access token. Posts change what later reads return, and layers, misc data and
 * heartbeats are kept in memory. Each request is printed as one line when it arrives.
 *
 * Usage: CloudStub.exe [port] [seed.json] [token lifetime in seconds]
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace CloudStub
{
    class Session
    {
        public JObject User;
        public DateTime Expires;
    }

    class Reply
    {
        public int Status = 200;
        public JToken Json;
        public byte[] Bytes;
        public string ContentType = "application/json";

        public static Reply Error(int status, string message)
        {
            return new Reply { Status = status, Json = new JObject { ["error_message"] = message } };
        }
    }

    class Program
    {
        static JObject data;
        static string dataFolder;
        static int tokenLifetime = 3600;
        static readonly Dictionary<string, Session> accessTokens = new Dictionary<string, Session>();
        static readonly Dictionary<string, JObject> refreshTokens = new Dictionary<string, JObject>();
        static readonly Dictionary<string, JObject> headers = new Dictionary<string, JObject>();
        static readonly Dictionary<string, JObject> completeLayers = new Dictionary<string, JObject>();
        static readonly List<JObject> miscData = new List<JObject>();
        static readonly Dictionary<string, JObject> heartbeats = new Dictionary<string, JObject>();

        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 5080;
            string seed = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.json");
            if (args.Length > 2) tokenLifetime = int.Parse(args[2]);
            data = JObject.Parse(File.ReadAllText(seed));
            dataFolder = Path.GetDirectoryName(Path.GetFullPath(seed));

            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("Cloud service stand-in listening on http://127.0.0.1:" + port + "/");
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                Console.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " " + context.Request.HttpMethod + " " + context.Request.Url.AbsolutePath);
                Reply reply;
                try
                {
                    string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
                    reply = Handle(context.Request, body);
                }
                catch (Exception ex)
                {
                    reply = Reply.Error(400, ex.Message);
                }
                byte[] bytes = reply.Bytes ?? Encoding.UTF8.GetBytes(reply.Json == null ? "" : reply.Json.ToString(Formatting.None));
                context.Response.StatusCode = reply.Status;
                context.Response.ContentType = reply.ContentType;
                context.Response.ContentLength64 = bytes.Length;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        static Reply Handle(HttpListenerRequest request, string body)
        {
            string route = request.HttpMethod + " " + request.Url.AbsolutePath.TrimEnd('/');
            string[] parameter = null;
            bool Is(string pattern)
            {
                Match m = Regex.Match(route, "^" + pattern + "$");
                parameter = m.Groups.Cast<Group>().Skip(1).Select(g => Uri.UnescapeDataString(g.Value)).ToArray();
                return m.Success;
            }

            if (Is("POST /token")) return Token(ParseForm(body));
            if (Is("POST /api/heartbeat"))
            {
                JObject hb = JObject.Parse(body);
                heartbeats[(string)hb["SetNumber"] ?? ""] = hb;
                return new Reply { Json = new JObject { ["received"] = true } };
            }
            if (!Authorised(request)) return Reply.Error(401, "A valid access token is needed");

            if (Is("GET /api/weldlogs")) return Found(data["WeldLogs"]);
            if (Is("GET /api/weldlogs/([^/]+)")) return Found(WeldLog(parameter[0]));
            if (Is("GET /api/weldlogs/([^/]+)/drawings/([0-9]+)")) return Drawing(parameter[0], int.Parse(parameter[1]));
            if (Is("GET /api/wps")) return Found(new JArray(data["WPS"].Select(WpsListEntry)));
            if (Is("GET /api/wps/number/([^/]+)")) return Found(Find("WPS", "WPSNumber", parameter[0]));
            if (Is("GET /api/wps/([^/]+)")) return Found(Find("WPS", "Id", parameter[0]));
            if (Is("GET /api/wps/([^/]+)/pdf")) return Document(parameter[0]);
            if (Is("GET /api/wpt")) return Found(data["WPT"]);
            if (Is("GET /api/wpt/([^/]+)")) return Found(Find("WPT", "Id", parameter[0]));
            if (Is("GET /api/wms")) return Found(new JArray(data["WPAR"].Select(WmsListEntry)));
            if (Is("GET /api/wms/([^/]+)")) return Found(Find("WPAR", "WPARNumber", parameter[0]));
            if (Is("GET /api/vt/defecttypes")) return Found(data["DefectTypes"]);
            if (Is("GET /api/vt/methods")) return Found(data["VTMethods"]);
            if (Is("POST /api/weldlayers/header")) return Header(JObject.Parse(body));
            if (Is("POST /api/weldlayers/complete")) return CompleteLayer(JObject.Parse(body));
            if (Is("POST /api/miscdata"))
            {
                miscData.Add(JObject.Parse(body));
                return new Reply { Json = new JObject { ["count"] = miscData.Count } };
            }
            if (Is("POST /api/wms/completed")) return WmsCompleted(JObject.Parse(body));
            if (Is("POST /api/weldlogs/details/([0-9]+)/complete")) return UpdateDetail(parameter[0], d => d["Complete"] = true);
            if (Is("POST /api/weldlogs/details/fabrication")) return DetailSignOff(JObject.Parse(body), "FabricatorInitials");
            if (Is("POST /api/weldlogs/details/preweldvt")) return DetailSignOff(JObject.Parse(body), "PreWeldVTInspector", "PreWeldVTDate");
            if (Is("POST /api/weldlogs/details/postweldvt")) return PostWeldVT(JObject.Parse(body));
            return Reply.Error(404, "Not found");
        }

        static Dictionary<string, string> ParseForm(string body)
        {
            return body.Split('&').Where(p => p.Contains("=")).Select(p => p.Split(new[] { '=' }, 2))
                .ToDictionary(p => Unescape(p[0]), p => Unescape(p[1]));
        }

        static string Unescape(string s) => Uri.UnescapeDataString(s.Replace('+', ' '));

        static Reply Token(Dictionary<string, string> form)
        {
            form.TryGetValue("grant_type", out string grant);
            JObject user = null;
            if (grant == "refresh_token")
            {
                if (!refreshTokens.TryGetValue(form["refresh_token"], out user)) return Reply.Error(400, "Unknown refresh token");
                refreshTokens.Remove(form["refresh_token"]);
            }
            else if (grant == "password" || grant == "rfid")
            {
                IEnumerable<JObject> siteUsers = data["Users"].Cast<JObject>().Where(u => (string)u["SiteId"] == form["site"]);
                user = grant == "password"
                    ? siteUsers.FirstOrDefault(u => (string)u["Username"] == form["username"] && (string)u["Password"] == form["password"])
                    : siteUsers.FirstOrDefault(u => (string)u["RFID"] == form["rfid"]);
                if (user == null) return Reply.Error(400, grant == "password" ? "Invalid user name or password for this site" : "Unknown RFID for this site");
            }
            else
            {
                return Reply.Error(400, "Unsupported grant_type");
            }

            string access = Guid.NewGuid().ToString("N");
            string refresh = Guid.NewGuid().ToString("N");
            accessTokens[access] = new Session { User = user, Expires = DateTime.Now.AddSeconds(tokenLifetime) };
            refreshTokens[refresh] = user;
            return new Reply
            {
                Json = new JObject
                {
                    ["access_token"] = access,
                    ["expires_in"] = tokenLifetime,
                    ["refresh_token"] = refresh,
                    ["refresh_expires"] = DateTime.Now.AddDays(1).ToString("o"),
                    ["userId"] = user["UserId"],
                    ["roles"] = user["Roles"],
                    ["username"] = user["Username"],
                    ["forename"] = user["Forename"],
                    ["surname"] = user["Surname"],
                    ["rfidCode"] = user["RFID"],
                    ["IdentificationNumber"] = user["IdentificationNumber"]
                }
            };
        }

        static bool Authorised(HttpListenerRequest request)
        {
            string header = request.Headers["Authorization"];
            if (header == null || !header.StartsWith("Bearer ")) return false;
            return accessTokens.TryGetValue(header.Substring(7), out Session session) && session.Expires > DateTime.Now;
        }

        static Reply Found(JToken token)
        {
            return token == null ? Reply.Error(404, "Not found") : new Reply { Json = token };
        }

        static JObject Find(string collection, string key, string value)
        {
            return data[collection].Cast<JObject>().FirstOrDefault(o => (string)o[key] == value);
        }

        static JObject WeldLog(string id) => Find("WeldLogs", "Id", id);

        static JObject Detail(string detailId)
        {
            return data["WeldLogs"].SelectMany(l => l["Details"]).Cast<JObject>().FirstOrDefault(d => (string)d["WeldDetailId"] == detailId);
        }

        static Reply Document(string wpsId)
        {
            string name = (string)data["Documents"][wpsId];
            if (name == null) return Reply.Error(404, "Not found");
            return new Reply { Bytes = File.ReadAllBytes(Path.Combine(dataFolder, name)), ContentType = "application/pdf" };
        }

        static Reply Drawing(string weldLogId, int n)
        {
            JArray drawings = data["Drawings"][weldLogId] as JArray;
            if (WeldLog(weldLogId) == null || drawings == null || n < 1 || n > drawings.Count) return Reply.Error(404, "Not found");
            return new Reply { Bytes = File.ReadAllBytes(Path.Combine(dataFolder, (string)drawings[n - 1])), ContentType = "image/png" };
        }

        static JObject WpsListEntry(JToken wps)
        {
            return new JObject
            {
                ["WPSNumber"] = wps["WPSNumber"],
                ["WPSRevision"] = wps["WPSRevision"],
                ["ProcessTypes"] = string.Join(", ", wps["ProcessTypes"].Select(p => (string)p["WeldLayerProcess"]["Description"])),
                ["WeldType"] = wps["WeldType"]["Description"],
                ["Code"] = wps["Code"],
                ["SiteName"] = wps["Site"]["Name"],
                ["DateUpdated"] = wps["DateUpdated"],
                ["Obsolete"] = false,
                ["FullNumberAndRevision"] = (string)wps["WPSNumber"] + " " + (string)wps["WPSRevision"],
                ["Id"] = wps["Id"]
            };
        }

        static JObject WmsListEntry(JToken wpar)
        {
            return new JObject
            {
                ["WPARNumber"] = wpar["WPARNumber"],
                ["WeldType"] = wpar["WeldType"]["Description"],
                ["DateUpdated"] = wpar["DateUpdated"],
                ["SiteName"] = wpar["Site"]["Name"],
                ["Status"] = wpar["Status"]
            };
        }

        static Reply Header(JObject header)
        {
            headers[(string)header["WeldLayerId"]] = header;
            return new Reply { Json = new JObject { ["WeldLayerId"] = header["WeldLayerId"] } };
        }

        static Reply CompleteLayer(JObject layer)
        {
            string id = (string)layer["WeldLayerId"];
            if (id == null || !headers.ContainsKey(id)) return Reply.Error(400, "Unknown WeldLayerId " + id);
            completeLayers[id] = layer;
            return new Reply { Json = new JObject { ["WeldLayerId"] = id, ["RawData"] = layer["RawData"]?.Count() ?? 0 } };
        }

        static Reply WmsCompleted(JObject wms)
        {
            JObject wpar = Find("WPAR", "WPARNumber", (string)wms["WPARNumber"]);
            if (wpar == null) return Reply.Error(404, "Unknown WPARNumber");
            wpar["Status"] = "Welding Complete";
            wpar["DateUpdated"] = DateTime.Now;
            return new Reply { Json = WmsListEntry(wpar) };
        }

        static Reply UpdateDetail(string detailId, Action<JObject> change)
        {
            JObject detail = Detail(detailId);
            if (detail == null) return Reply.Error(404, "Unknown WeldDetailId " + detailId);
            change(detail);
            detail["UpdatedDate"] = DateTime.Now;
            return new Reply { Json = detail };
        }

        static Reply DetailSignOff(JObject details, params string[] fields)
        {
            return UpdateDetail((string)details["WeldDetailId"], d =>
            {
                foreach (string field in fields) d[field] = details[field];
            });
        }

        static Reply PostWeldVT(JObject details)
        {
            JToken typeId = details["PostWeldVTDefectTypeId"];
            JObject type = data["DefectTypes"].Cast<JObject>().FirstOrDefault(t => (string)t["Id"] == (string)typeId);
            if (typeId.Type != JTokenType.Null && type == null) return Reply.Error(400, "Unknown defect type " + typeId);
            return UpdateDetail((string)details["WeldDetailId"], d =>
            {
                d["PostWeldVTInspector"] = details["PostWeldVTInspector"];
                d["PostWeldVTDate"] = details["PostWeldVTDate"];
                d["PostWeldVTPassed"] = details["PostWeldVTPassed"];
                d["PostWeldVTMethod"] = details["PostWeldVTMethod"];
                d["DefectTypeId"] = typeId;
                d["PostWeldVTDefectType"] = type?["Name"];
            });
        }
    }
}
