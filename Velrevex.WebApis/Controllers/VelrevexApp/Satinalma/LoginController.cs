/*
 * Checks a purchasing login. The posted tax number, user name and password must all match one
 * stored login row whose institution carries that tax number. The user validator then turns the
 * user into the token that is sent back.
 */
using Velrevex.Data.Context;
using Velrevex.Data.Model.Stok;
using Velrevex.WebApis.Validation;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using System.Linq;

namespace Velrevex.WebApis.Controllers.VelrevexApp.Satinalma
{
    [Route("api/satinalma/[controller]")]
    [ApiController]
    [Authorize]
    public class LoginController : ControllerBase
    {
        public readonly IValidateUser _validateUser;
        public LoginController(IValidateUser validateUser)
        {
            _validateUser = validateUser;
        }

        [HttpPost]
        [AllowAnonymous]
        public IActionResult Post(ViewSatinalmaLogin loginView)
        {
            // A null body, or an empty user name, password or tax number, ends in 400 before any
            // lookup is made.
            if (loginView == null || loginView.UserName == "" || string.IsNullOrEmpty(loginView.Password) || loginView.VergiNo=="")
            {
          return BadRequest();
            }
            else
            {
             var res=   Interface.Data.ReadSrv<SatKurumsalELogin>(x=>x.SatKurumsal.Kurumsal.TcknVkn==loginView.VergiNo
                                                                && x.KullaniciAdi==loginView.UserName
                                                                && x.KullaniciSifre==loginView.Password,new[] {"SatKurumsal","SatKurumsal.Kurumsal"}
                                                                ).FirstOrDefault();
                // No matching row gives 204, not 401.
                if (res == null)
                {
                    return  NoContent();
                }
                else
                {
                    var usr = _validateUser.ValidateUser(loginView.UserName, loginView.UserName);
                    // A null from the validator also gives 204, so a caller gets the same answer
                    // for a wrong password as for a user the validator refuses.
                    if (usr == null)
                    {
                        return NoContent();
                    }

                    return Ok(new AuthenticationView
                    {
                        Token = usr
                    });
                }
            }
        
        }
    }
}
