/*
 * Each public method builds a form of grant_type plus credentials and hands it to requestToken.
 * requestToken posts the form URL-encoded to the server's /token path and reads the JSON body into
 * a TokenResponse.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace DORRABEX.Database.Helpers
{
    /// <summary>
    /// Asks the cloud service's token endpoint for a sign-in by password or RFID, or for a renewed
    /// access token. A refused request still gives a TokenResponse, with error_message set.
    /// </summary>
    public class LoginService : ITokenService
    {
        /// <summary>
        /// Joined to "/token" by plain concatenation, so a base ending in "/" gives a doubled
        /// slash.
        /// </summary>
        readonly string _server;
        /// <summary>
        /// Supplied by the caller and not disposed here.
        /// </summary>
        readonly HttpClient _client;

        public LoginService(string server, HttpClient client)
        {
            _server = server;
            _client = client;
        }

        public Task<TokenResponse> LoginPassword(string username, string password, string site)
        {
            return requestToken(new Dictionary<string, string> { { "grant_type", "password" }, { "username", username }, { "password", password }, { "site", site } });
        }

        public Task<TokenResponse> LoginRFID(string rfid, string site)
        {
            return requestToken(new Dictionary<string, string> { { "grant_type", "rfid" }, { "rfid", rfid }, { "site", site } });
        }

        public Task<TokenResponse> Refresh(string refreshToken)
        {
            // Unlike the two sign-in grants, a refresh sends no site.
            return requestToken(new Dictionary<string, string> { { "grant_type", "refresh_token" }, { "refresh_token", refreshToken } });
        }

        async Task<TokenResponse> requestToken(Dictionary<string, string> form)
        {
            HttpResponseMessage response = await _client.PostAsync(_server + "/token", new FormUrlEncodedContent(form));
            string text = await response.Content.ReadAsStringAsync();
            // A JSON null body deserializes to null and is replaced by an empty response, so
            // callers never get null.
            TokenResponse token = JsonConvert.DeserializeObject<TokenResponse>(text) ?? new TokenResponse();
            // The server's own error text wins. Only if it gave none is the status used: 401 with
            // reason Unauthorized gives "401 Unauthorized".
            if (!response.IsSuccessStatusCode && token.ErrorMessage == null)
            {
                token.ErrorMessage = (int)response.StatusCode + " " + response.ReasonPhrase;
            }
            return token;
        }
    }
}
