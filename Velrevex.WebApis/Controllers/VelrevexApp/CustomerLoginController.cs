/*
 * Logs hotel guests in without prior authorization. Both POST actions look for one stay-guest
 * record whose room name, check-in date, guest id and birth date all match, restricted to the
 * NullDay stay row. They then ask the injected IValidateUser for a token. The plain action returns
 * the token with the guest's full name. The Login action wraps the token parts, guest id,
 * reservation id, company name and Sid in a ReturnHelper. A failed lookup or a null token gives a
 * 400 response.
 */
using System.Linq;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak.Views;
using Velrevex.Interface;
using Velrevex.WebApis.Controllers.Helpers;
using Velrevex.WebApis.Validation;
using Microsoft.AspNetCore.Mvc;

namespace Velrevex.WebApis.Controllers.VelrevexApp
{
    [Route("api/[controller]")]
    [ApiController]
    public class CustomerLoginController : ControllerBase
    {
        /// <summary>
        /// Set once through the constructor and used only to issue tokens for a matched guest.
        /// </summary>
        public readonly IValidateUser _validateUser;
    


        public CustomerLoginController(IValidateUser validateUser)
        {
            _validateUser = validateUser;
        }
        [HttpPost]
        public IActionResult Post(CustomerLoginView loginView)
        {
            if (loginView == null)
                return BadRequest("Kullanıcı Bilgileri Boş Geçilemez");

            // OdaNo is turned into a string to compare with the room's Adi. If several records
            // match, the first one is used. The included paths load Musteri and Geceleme for the
            // code below.
            var misafir = Interface.Data.ReadSrv<GecelemeMusteri>(x=>x.Geceleme.Oda.Adi == loginView.OdaNo.ToString() &&  x.Geceleme.Rez.CinTarih == loginView.CheckInTarihi && x.MusteriId == loginView.MusteriId && x.Musteri.DogumTarihi == loginView.DogumTarihi && x.Geceleme.Gun == GenelStaticler.NullDay,new string[] { "Musteri" , "Geceleme" , "Geceleme.Rez"}).FirstOrDefault();

            if (misafir != null)
            {
                // This action passes the guest's first name, Ad, as both arguments.
                var token = _validateUser.ValidateUser(misafir.Musteri.Ad, misafir.Musteri.Ad);

                if (token == null)
                    return BadRequest("Kullanıcı Bilgileri Hatalı");

                return Ok(new AuthenticationView() { Token = token, UserNameSurname = misafir.Musteri.Adsoyad });
            }
            else
            {
                return BadRequest("Kullanıcı Bilgileri Hatalı");
            }
        }

        [HttpPost("Login")]
        public IActionResult PostYeniApp(CustomerLoginView loginView)
        {
            if (loginView == null)
                return BadRequest();

            var misafir = Interface.Data.ReadSrv<GecelemeMusteri>(x => x.Geceleme.Oda.Adi == loginView.OdaNo.ToString() && x.Geceleme.Rez.CinTarih == loginView.CheckInTarihi && x.MusteriId == loginView.MusteriId && x.Musteri.DogumTarihi == loginView.DogumTarihi && x.Geceleme.Gun == GenelStaticler.NullDay, new string[] { "Musteri", "Geceleme", "Geceleme.Rez" }).FirstOrDefault();

            if (misafir != null)
            {
                // Unlike Post, this action passes the full name, Adsoyad, as both arguments.
                var token = _validateUser.ValidateUser(misafir.Musteri.Adsoyad, misafir.Musteri.Adsoyad);

                if (token == null) {
                    return BadRequest(new ReturnHelper<KullaniciWebAuthenticationView>(false, "Token Oluşturulamadı"));
                }

                else
                {
                    // The first company that is neither deleted nor passive supplies the hotel
                    // name; if there is none, the name is left empty.
                    var sirket = Interface.Data.ReadSrv<Data.Model.Ortak.Sirket>(x => x.Silinmis == false && x.Pasif == false).FirstOrDefault();
                    KullaniciWebAuthenticationView KullaniciWebAuthenticationView = new KullaniciWebAuthenticationView();
                    // Only the access token, expiration and refresh token are copied into the
                    // response's own token type.
                    KullaniciToken KullaniciToken = new KullaniciToken()
                    {
                        AccessToken = token.AccessToken,
                        Expiration = token.Expiration,
                        RefreshToken = token.RefreshToken,
                    };
                    KullaniciWebAuthenticationView.KullaniciId = misafir.MusteriId;
                    KullaniciWebAuthenticationView.UserNameSurname = misafir.Musteri.Adsoyad;
                    KullaniciWebAuthenticationView.Token = KullaniciToken;
                    KullaniciWebAuthenticationView.OtelLogo = "";
                    KullaniciWebAuthenticationView.OtelAdi = sirket != null ? sirket.Adi : "";
                    // SirketId comes from OnburoParams.Sid, not from the company record read
                    // above.
                    KullaniciWebAuthenticationView.SirketId = OnburoParams.Sid;
                    KullaniciWebAuthenticationView.RezId = misafir.Geceleme.RezId;

                    return Ok(new ReturnHelper<KullaniciWebAuthenticationView>(true, KullaniciWebAuthenticationView));
                }
            }
            else
            {
                // A failed lookup reports room, check-in date or birth date as wrong, without
                // saying which one.
                return BadRequest(new ReturnHelper<KullaniciWebAuthenticationView>(false, "Oda Adı , C/In Tarihi veya Doğum Tarihi Hatalı"));
            }
        }
    }
}
