/*
 * Plain transfer objects for a web login result: user id and name, a token pair with its expiry,
 * hotel name and logo, company id and an optional reservation id. Neither class derives from
 * BaseModel.
 */
using System;

namespace Velrevex.Data.Model.Ortak.Views
{
    public class KullaniciWebAuthenticationView
    {
        public KullaniciWebAuthenticationView()
        {

        }

        public int? KullaniciId { get; set; }
        public string UserNameSurname { get; set; }
        public KullaniciToken Token { get; set; }
        public string OtelAdi { get; set; }
        public string OtelLogo { get; set; }
        public int SirketId { get; set; }
        public int? RezId { get; set; }
    }

    public class KullaniciToken
    {
        public string AccessToken { get; set; }
        public DateTime Expiration { get; set; }
        public string RefreshToken { get; set; }
    }
}
