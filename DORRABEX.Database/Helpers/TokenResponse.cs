/*
 * Maps a JSON token response onto properties. The JsonProperty attributes bind the wire names,
 * mostly snake_case, to PascalCase properties. Renaming a property keeps the mapping, but changing
 * an attribute string breaks it.
 */
using Newtonsoft.Json;

namespace DORRABEX.Database.Helpers
{
    public class TokenResponse
    {
        [JsonProperty("access_token")]
        public string AccessToken { get; set; }

        /// <summary>
        /// The access-token lifetime arrives as whole seconds, while the refresh expiry below stays
        /// an unparsed string.
        /// </summary>
        [JsonProperty("expires_in")]
        public int AccessTokenExpiresInSeconds { get; set; }

        [JsonProperty("refresh_token")]
        public string RefreshToken { get; set; }

        [JsonProperty("refresh_expires")]
        public string RefreshTokenExpires { get; set; }

        [JsonProperty("userId")]
        public string UserId { get; set; }

        [JsonProperty("roles")]
        public string Roles { get; set; }

        [JsonProperty("username")]
        public string Username { get; set; }

        [JsonProperty("forename")]
        public string Forename { get; set; }

        [JsonProperty("surname")]
        public string Surname { get; set; }

        [JsonProperty("rfidCode")]
        public string RFIDCode { get; set; }

        [JsonProperty("IdentificationNumber")]
        public string IdentificationNumber { get; set; }

        [JsonProperty("error_message")]
        public string ErrorMessage { get; set; }
    }
}
