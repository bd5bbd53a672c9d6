/*
 * Declares async sign-in by password or RFID for a site, and token renewal, each giving a
 * TokenResponse.
 */
using System.Threading.Tasks;

namespace DORRABEX.Database.Helpers
{
    public interface ITokenService
    {
        Task<TokenResponse> LoginPassword(string username, string password, string site);
        Task<TokenResponse> LoginRFID(string rfid, string site);

        Task<TokenResponse> Refresh(string refreshToken);
    }
}
