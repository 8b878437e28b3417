/*
 * Checks a user's name and password and returns an access token obtained from IValidateUser. Post
 * looks the user up by code among active, non-deleted users, decrypts the stored password and
 * compares it with the typed one. It answers 204 for an unknown user, a wrong password or a
 * missing token. LoginUser instead encrypts the typed password, leaves the check to
 * KullaniciService and answers every failure with 400 and a ReturnHelper message.
 */
using Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Ortak.Views;

using Velrevex.Data.Model.Services.OrtakServices;
using Velrevex.Interface;
using Velrevex.WebApis.Controllers.Helpers;
using Velrevex.WebApis.Validation;

using System.Linq;

using Microsoft.AspNetCore.Mvc;

namespace Velrevex.WebApis.Controllers.VelrevexApp
{
    /// <summary>
    /// Unlike the other controllers, this class has no [Authorize] attribute.
    /// </summary>
    [Route("api/[controller]")]
    [ApiController]
    public class LoginController : ControllerBase
    {
        public readonly IValidateUser _validateUser;
       
        public LoginController(IValidateUser validateUser)
        {
            _validateUser = validateUser;
        }

       
        [HttpPost]
        public IActionResult Post(LoginView loginView)
        {
            // A missing body, an empty user name, or a null or empty password is rejected with 400
            // before any lookup.
            if (loginView == null || loginView.UserName == "" || string.IsNullOrEmpty(loginView.Password))
                return BadRequest();
            var data = Velrevex.Interface.Data.ReadWrite<Kullanici>(x =>
                x.Kodu == loginView.UserName &&
                x.Silinmis == false &&
                x.Pasif == false,
                "Musteri"
            ).DataList.FirstOrDefault();


            if (data == null)
                return NoContent();

          
            KullaniciGelismisSifre csifrele = new KullaniciGelismisSifre();
            // The decrypted stored password must equal the typed one exactly, including case.
            if (csifrele.TuzlamaDecryptor(data.Sifre) == loginView.Password)
            {

                var token = _validateUser.ValidateUser(loginView.UserName, loginView.UserName);
                if (token == null)
                    return NoContent();

                // OtelAdi is the name of the first non-deleted Sirket.
                var oteldata = Velrevex.Interface.Data.ReadWrite<Sirket>(x => x.Silinmis == false).DataList.FirstOrDefault();

                return Ok(new AuthenticationView()
                {
                    Token = token,
                    UserNameSurname = data.Musteri.Adsoyad,
                    KullaniciId = data.Id,
                    OtelAdi = oteldata.Adi,
                    OtelLogo = ""
                });

            }
            return NoContent();
        }



        [HttpPost]
        [Route("LoginUser")]
        public IActionResult PostYeniApp(LoginView loginView)
        {
            if (loginView == null || loginView.UserName == "" || string.IsNullOrEmpty(loginView.Password))
                return BadRequest( new ReturnHelper<KullaniciWebAuthenticationView>(false, new KullaniciWebAuthenticationView(), "Kullanıcı Adı veya Şifre Dolu Olmalıdır..."));

            // The login service and the check both read through this context, which is disposed
            // when the action ends.
            using (var db = datastatic._dbContextyeni as IRenvivelDBContext)
            {
                var kullaniciController = new KullaniciService(db);
                KullaniciGelismisSifre csifrele = new KullaniciGelismisSifre();
                // The typed password is encrypted with KullaniciGelismisSifre before
                // KullaniciLogin sees it, whereas Post decrypts the stored password instead.
                var result = kullaniciController.KullaniciLogin(loginView.UserName, csifrele.TuzlamaEncryptor(loginView.Password), db);
                if (!result.OperationResultStatus) return BadRequest(new ReturnHelper<KullaniciWebAuthenticationView>(false, result.GetErrorMessagesRowsProp));

                var token = _validateUser.ValidateUser(loginView.UserName, loginView.UserName);
                if (token == null)
                {
                    return BadRequest(new ReturnHelper<KullaniciWebAuthenticationView>(false, "Token Oluşturulamadı"));
                }
                
                var data = result.GetData<KullaniciWebAuthenticationView>();
                // The access token, expiry and refresh token are copied into the user view
                // returned to the caller.
                var kt = new KullaniciToken()
                {
                    AccessToken = token.AccessToken,
                    Expiration = token.Expiration,
                    RefreshToken = token.RefreshToken

                };
                data.Token = kt;

                data.OtelLogo = "";

                data.SirketId = OnburoParams.Sid;
                return Ok(new ReturnHelper<KullaniciWebAuthenticationView>(true, data));
            }
        }
    }
}
