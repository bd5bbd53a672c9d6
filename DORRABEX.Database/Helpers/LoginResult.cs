/*
 * Carries a login attempt's success flag and an accompanying message.
 */
namespace DORRABEX.Database.Helpers
{
    public class LoginResult
    {
        public bool Successful { get; set; }
        public string Message { get; set; }
    }
}
