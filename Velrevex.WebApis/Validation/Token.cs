/*
 * Holds an issued access token string, its expiry time, and a refresh token.
 */
namespace Velrevex.WebApis.Validation
{
    public class Token
    {

        public string AccessToken { get; set; }

        public System.DateTime Expiration { get; set; }

        public string RefreshToken { get; set; }

    }
}
