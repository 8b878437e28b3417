/*
 * Login result: an optional user id, a display name, a Token object, and the hotel's name and logo
 * strings.
 */
namespace Velrevex.WebApis.Validation
{
    public class AuthenticationView
    {
        public int? KullaniciId { get; set; }

        public string UserNameSurname { get; set; }

        public Token Token { get; set; }
        public string OtelAdi { get; set; }
        public string OtelLogo { get; set; }

    }
}
