/*
 * Exposes a POST login for POS waiters. It finds the waiter whose user code matches the posted
 * user name and compares the stored password with the salted encryption of the posted one. On a
 * match it asks the injected IValidateUser for a token. An unknown user, a wrong password or a
 * null token each answer 204 No Content, not an error status.
 */
using Velrevex.Data;
using Velrevex.Data.Model.Pos;
using Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other;
using Velrevex.Interface;
using Velrevex.WebApis.Validation;

using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

using System.Linq;

namespace Velrevex.WebApis.Controllers.POS
{
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class PosLoginController : ControllerBase
    {
        public readonly IValidateUser _validateUser;

        public PosLoginController(IValidateUser validateUser)
        {
            _validateUser = validateUser;
        }

        [HttpPost]
        public IActionResult Post(LoginView loginView)
        {
            if (loginView == null || loginView.UserName == "" || string.IsNullOrEmpty(loginView.Password))
                return BadRequest();

            var posGarson =
                Interface.Data.ReadSrv<PosGarson>(x => x.Kullanici.Kodu == loginView.UserName, new[]
                 {
                     "Kullanici",
                     "Kullanici.Musteri"
                 }, null)
                 .FirstOrDefault();

            if (posGarson == null)
                return NoContent();

            if (posGarson.Kullanici.Sifre == new KullaniciGelismisSifre().TuzlamaEncryptor(loginView.Password))
            {
                // The user name is passed as both arguments, so with JwtValidation the Name claim
                // is the name twice joined by a hyphen, e.g. "w1" gives "w1-w1".
                var token = _validateUser.ValidateUser(loginView.UserName, loginView.UserName);
                if (token is null)
                    return NoContent();
                // UserNameSurname carries the waiter record's numeric Id as text, not a display
                // name.
                return Ok(
                        new AuthenticationView
                        {
                            Token = token,
                            UserNameSurname = posGarson.Id.ToString()
                        });
            }
            else
            {
                return NoContent();
            }
        }
    }
}
