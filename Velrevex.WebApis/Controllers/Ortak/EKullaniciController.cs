/*
 * Sends TcknVkn and the accounting company to EKullaniciSorgula through RenvivelCobol.AcuWsCall.
 * The service URL is built from the accounting host and port parameters held in memory.
 */
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using System.Linq;

namespace Velrevex.WebApis.Controllers.Ortak
{
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class EKullaniciController : ControllerBase
    {
        [HttpGet]
        public ServisDonus Islem([FromQuery] string TcknVkn, [FromQuery] string MuhasebeSirketi)
        {
            // Both parameters must exist in memory; a missing one makes FirstOrDefault return null
            // and reading Deger throws.
            string xbishost = Interface.Data.ReadRam<OnbParam>(s => s.Parametre == OnbParamTip.MUHASEBE_SERVER_IP_XBIS).FirstOrDefault().Deger;
            string xbishostport = Interface.Data.ReadRam<OnbParam>(s => s.Parametre == OnbParamTip.MUHASEBE_WS_PORT_XBIS).FirstOrDefault().Deger;
            var VelreVex = new RenvivelCobol.AcuWsCall();

            return VelreVex.EKullaniciSorgula(TcknVkn, "http://" + xbishost + ":" + xbishostport + "/renvivel2web/asyav2toasya.srf", MuhasebeSirketi);
        }

    }
}
