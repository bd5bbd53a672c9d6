/*
 * The client of the cloud service over HTTP. login signs in at the server it is given and keeps
 * the TokenResponse; every other call but the heartbeat sends its access token, renewed through
 * Refresh once expires_in has passed. Each call records one line of what it did and how it ended,
 * which getMessages hands out and clears. Get calls give null on failure instead of throwing.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using DORRABEX.Database.Helpers;

namespace DORRABEX.Database.Data
{
    public class DatabaseInterface
    {
        /// <summary>
        /// One static client serves every instance and is also handed to LoginService at login, so
        /// sign-in, renewal and data calls all go through it.
        /// </summary>
        static readonly HttpClient client = new HttpClient();
        /// <summary>
        /// The base address with all trailing slashes removed, so that send can join it to a path
        /// with exactly one "/"; a server given as "host/" or "host//" becomes "host", and a
        /// request for "api/wps" then goes to "host/api/wps".
        /// </summary>
        string _server;
        ITokenService tokenService;
        TokenResponse token;
        /// <summary>
        /// The local time after which send renews the token before going on; keepToken sets it
        /// whenever a token is stored.
        /// </summary>
        DateTime tokenExpires;
        /// <summary>
        /// Stays null until generateLayerID is first called.
        /// </summary>
        string layerID;
        /// <summary>
        /// Also used as the lock object: addMessage and getMessages both lock it, so a line cannot
        /// be appended between getMessages reading the text and clearing it.
        /// </summary>
        readonly StringBuilder messages = new StringBuilder();

        /// <summary>
        /// True only when a token is held and it carries an access token; send checks this both
        /// before and after a renewal.
        /// </summary>
        public bool LoginResponse()
        {
            return token != null && token.AccessToken != null;
        }

        public async Task login(string server, string username, string password, string rfid, string site)
        {
            // Clearing first means a refused or failed sign-in leaves the instance signed out,
            // even if an earlier sign-in was held.
            token = null;
            try
            {
                // The token service is rebuilt for each login and bound to this server, and send
                // later calls Refresh on it, so a renewal always goes to the server of the last
                // login.
                _server = server.TrimEnd('/');
                tokenService = new LoginService(_server, client);
                // Any non-empty rfid signs in by card and ignores the user name and password; a
                // null or empty rfid uses the password.
                TokenResponse response = string.IsNullOrEmpty(rfid)
                    ? await tokenService.LoginPassword(username, password, site)
                    : await tokenService.LoginRFID(rfid, site);
                // A response with no access token counts as a refusal, and its ErrorMessage goes
                // into the message line; token stays null.
                if (response.AccessToken == null)
                {
                    addMessage("Login failed: " + response.ErrorMessage);
                    return;
                }
                keepToken(response);
                addMessage("Logged in as " + response.Username);
            }
            catch (Exception ex)
            {
                addMessage("Login failed: " + ex.Message);
            }
        }

        /// <summary>
        /// Returns every line recorded since the last call, each ending in "\r\n", or an empty
        /// string when nothing was recorded.
        /// </summary>
        public string getMessages()
        {
            lock (messages)
            {
                string text = messages.ToString();
                messages.Clear();
                return text;
            }
        }

        public string getLoggedInUserName()
        {
            // Null name parts join as empty strings, so a token with neither name gives a single
            // space.
            return token == null ? "" : token.Forename + " " + token.Surname;
        }

        public string getLoggedInUserIDNumber()
        {
            // Null when nobody is signed in.
            return token?.IdentificationNumber;
        }

        public string getLoggedInURFID()
        {
            return token?.RFIDCode;
        }

        public void generateLayerID()
        {
            // Each call replaces the previous ID with a new random GUID string; getLayerID hands
            // back the latest one.
            layerID = Guid.NewGuid().ToString();
        }

        public string getLayerID()
        {
            return layerID;
        }

        /// <summary>
        /// Each wrapper gives the name used in its message line and the relative path; string IDs
        /// pass through Uri.EscapeDataString, so a "/" or a space in an ID stays inside one path
        /// segment.
        /// </summary>
        public Task<string> GetWeldLogs() => getText("GetWeldLogs", "api/weldlogs");
        public Task<string> GetWeldLog(int id) => getText("GetWeldLog", "api/weldlogs/" + id);
        public Task<byte[]> GetWeldLogsDrawing(int weldLogId, int n) => getBytes("GetWeldLogsDrawing", "api/weldlogs/" + weldLogId + "/drawings/" + n);
        public Task<string> GetWPSFromID(string id) => getText("GetWPSFromID", "api/wps/" + Uri.EscapeDataString(id));
        public Task<byte[]> GetWPSRelatedDocsFromID(string id) => getBytes("GetWPSRelatedDocsFromID", "api/wps/" + Uri.EscapeDataString(id) + "/pdf");
        public Task<string> GetWPSList() => getText("GetWPSList", "api/wps");
        public Task<string> GetWPTLogs() => getText("GetWPTLogs", "api/wpt");
        public Task<string> GetWPTLog(int id) => getText("GetWPTLog", "api/wpt/" + id);
        public Task<string> GetWMSList() => getText("GetWMSList", "api/wms");
        public Task<string> GetWMS(string wparNumber) => getText("GetWMS", "api/wms/" + Uri.EscapeDataString(wparNumber));

        public async Task<JToken> GetWPS(string wpsNumber)
        {
            string text = await getText("GetWPS", "api/wps/number/" + Uri.EscapeDataString(wpsNumber));
            // A failed request gives null; a body that is not valid JSON makes JToken.Parse throw
            // to the caller, because parsing happens outside send's catch.
            return text == null ? null : JToken.Parse(text);
        }

        public async Task<postWeldVTDefectTypes[]> GetWeldLogVTDefectTypes()
        {
            string text = await getText("GetWeldLogVTDefectTypes", "api/vt/defecttypes");
            // As in GetWPS, null on a failed request and a deserialization error reaches the
            // caller.
            return text == null ? null : JsonConvert.DeserializeObject<postWeldVTDefectTypes[]>(text);
        }

        public async Task<string[]> GetWeldLogVTMethodsTypes()
        {
            string text = await getText("GetWeldLogVTMethodsTypes", "api/vt/methods");
            return text == null ? null : JsonConvert.DeserializeObject<string[]>(text);
        }

        public Task PostHeader(WeldLogLayer header) => post("PostHeader", "api/weldlayers/header", header);
        public Task PostCompleteLayer(WeldLogLayerComplete layer) => post("PostCompleteLayer", "api/weldlayers/complete", layer);
        public Task PostWMSCompleted(WmsCompleted wms) => post("PostWMSCompleted", "api/wms/completed", wms);
        public Task PostMiscData(miscData misc) => post("PostMiscData", "api/miscdata", misc);
        /// <summary>
        /// A null body means no content is attached to the POST.
        /// </summary>
        public Task PostDetailCompleted(long detailId) => post("PostDetailCompleted", "api/weldlogs/details/" + detailId + "/complete", null);

        public Task PostFabDone(long detailId, string inspector)
        {
            return post("PostFabDone", "api/weldlogs/details/fabrication", new weldLogDetails { Id = (int)detailId, FabricatorInitials = inspector });
        }

        public Task PostPreWeldVTDone(long detailId, string inspector)
        {
            // The date is the client's local time at the moment of the call.
            return post("PostPreWeldVTDone", "api/weldlogs/details/preweldvt", new weldLogDetails { Id = (int)detailId, PreWeldVTInspector = inspector, PreWeldVTDate = DateTime.Now });
        }

        public Task PostPostWeldVTDone(postWeldVTDefectTypes[] types, long detailId, string method, bool passed, string defectType, string inspector)
        {
            // The defect type is matched by Name and the first match wins; null types or no match
            // sends a null PostWeldVTDefectTypeId.
            postWeldVTDefectTypes type = types?.FirstOrDefault(t => t.Name == defectType);
            weldLogDetails details = new weldLogDetails
            {
                Id = (int)detailId,
                PostWeldVTInspector = inspector,
                PostWeldVTDate = DateTime.Now,
                PostWeldVTPassed = passed,
                PostWeldVTDefectTypeId = type?.Id,
                PostWeldVTMethod = method
            };
            return post("PostPostWeldVTDone", "api/weldlogs/details/postweldvt", details);
        }

        /// <summary>
        /// Needs no sign-in. It runs on a timer thread and while the program closes, so a failure is
        /// recorded, never thrown.
        /// </summary>
        public async Task PostHeartBeat(string server, Heartbeatclass hb)
        {
            try
            {
                StringContent content = new StringContent(JsonConvert.SerializeObject(hb), Encoding.UTF8, "application/json");
                // Uses the server passed in rather than _server and sends no Authorization header,
                // so it works before login; the status is recorded whether or not it is a success.
                HttpResponseMessage response = await client.PostAsync(server.TrimEnd('/') + "/api/heartbeat", content);
                addMessage("PostHeartBeat: " + (int)response.StatusCode + " " + response.ReasonPhrase);
            }
            catch (Exception ex)
            {
                addMessage("PostHeartBeat failed: " + ex.Message);
            }
        }

        void keepToken(TokenResponse response)
        {
            token = response;
            // Expiry is counted from the local clock when the token arrives: 3600 seconds received
            // at 10:00 gives 11:00, and the first send at or after 11:00 renews first.
            tokenExpires = DateTime.Now.AddSeconds(response.AccessTokenExpiresInSeconds);
        }

        void addMessage(string line)
        {
            lock (messages)
            {
                messages.Append(line + "\r\n");
            }
        }

        /// <summary>
        /// Sends one request with the access token, renewing it first once it has expired. Gives
        /// null, with the reason recorded, when no sign-in is held or the request fails.
        /// </summary>
        async Task<HttpResponseMessage> send(string name, HttpMethod method, string path, object body)
        {
            try
            {
                // Renews only when signed in and the expiry has passed; with >=, an expiry of 0
                // seconds renews on the very next call.
                if (LoginResponse() && DateTime.Now >= tokenExpires)
                {
                    TokenResponse renewed = await tokenService.Refresh(token.RefreshToken);
                    if (renewed.AccessToken == null)
                    {
                        // A failed renewal drops the token, so later calls report Not Logged In
                        // until login succeeds again.
                        token = null;
                        addMessage(name + " failed: the sign-in could not be renewed: " + renewed.ErrorMessage);
                        return null;
                    }
                    keepToken(renewed);
                }
                // Checked after the renewal so the request carries the fresh token.
                if (!LoginResponse())
                {
                    addMessage(name + " failed: Not Logged In");
                    return null;
                }
                HttpRequestMessage request = new HttpRequestMessage(method, _server + "/" + path);
                // The header is set on each request, so the shared static client holds no token of
                // its own.
                request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token.AccessToken);
                if (body != null)
                {
                    request.Content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
                }
                HttpResponseMessage response = await client.SendAsync(request);
                // Every answered request records its status code and reason, for example
                // "GetWPSList: 404 Not Found".
                addMessage(name + ": " + (int)response.StatusCode + " " + response.ReasonPhrase);
                if (!response.IsSuccessStatusCode)
                {
                    // A non-success status gives null, just as a network failure does; only the
                    // recorded message tells them apart.
                    return null;
                }
                return response;
            }
            catch (Exception ex)
            {
                // This catch covers the renewal and the request, but not reading the body, which
                // getText and getBytes do after send returns.
                addMessage(name + " failed: " + ex.Message);
                return null;
            }
        }

        async Task<string> getText(string name, string path)
        {
            HttpResponseMessage response = await send(name, HttpMethod.Get, path, null);
            // The body is read outside send's try, so a failure while reading it reaches the
            // caller instead of being recorded.
            return response == null ? null : await response.Content.ReadAsStringAsync();
        }

        async Task<byte[]> getBytes(string name, string path)
        {
            HttpResponseMessage response = await send(name, HttpMethod.Get, path, null);
            return response == null ? null : await response.Content.ReadAsByteArrayAsync();
        }

        async Task post(string name, string path, object body)
        {
            // The response is discarded; a caller of a post method learns how it ended only
            // through getMessages.
            await send(name, HttpMethod.Post, path, body);
        }
    }
}
