/*
 * Gives authorized callers the current session parameters: a single GET endpoint copies the static
 * OnburoParams values into a ParametreView and returns it through ApiHelper.GetObj.
 */
using Velrevex.Interface;
using Velrevex.WebApis.Controllers.Helpers;
using Velrevex.WebApis.ViewClasses.Crm;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Authorization;
using Velrevex.Data.Model.Ortak;
using System.Data.Entity;
using Microsoft.Extensions.Configuration.UserSecrets;
using Velrevex.Data.Model;

namespace Velrevex.WebApis.Controllers.VelrevexApp.Ortak
{
    [Route("api/Ortak/[controller]")]
    [ApiController]
    [Authorize]
    public class ParametreController : ControllerBase
    {

        [HttpGet("ParametreGetir")]
        public IActionResult ParametreGetir()
        {
            // Sid on OnburoParams is copied to SirketId in the view, while KullaniciId and
            // OnburoTarihi keep their names.
            ParametreView p = new ParametreView { KullaniciId= OnburoParams.KullaniciId,OnburoTarihi= OnburoParams.OnburoTarihi,SirketId = OnburoParams.Sid };

            return new ApiHelper().GetObj<ParametreView>(true, p);
        }

    }
}
