using Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other;
using Velrevex.Data.Model.Services.OnburoServices;
using Velrevex.Interface;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace Velrevex.WebApis.Controllers.Onburo
{
    /// <summary>
    /// The receiving end of another property's price transfer (FrmFiyatAktar's Aktar), under
    /// api/FiyatAktar.
    /// </summary>
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class FiyatAktarController : ControllerBase
    {
        /// <summary>
        /// Saves the posted rate here as RateService.RateCreate copies one: in "Rate" mode a new rate
        /// under the posted code and name with its terms, periods and packages, its definitions
        /// found here by their codes. A rate not saved (a code this property lacks...) answers 400, which
        /// the sender reports as not transferred.
        /// </summary>
        [HttpPost("FiyatAktarPost")]
        public IActionResult FiyatAktarPost([FromBody] FiyatAktarView data)
        {
            bool kaydedildi;
            using (var dbContext = datastatic._dbContextyeni as IRenvivelDBContext)
            {
                kaydedildi = new RateService(dbContext).RateCreate(data.Rate, data.RateKodu, data.RateAdi, data.Baslangic, data.Bitis, data.Oran,
                    data.RateIcindeKopyala, data.FiltreAcentaId, data.AcentaId, true, data.Isyeri, data.Nereden, data.SecilenRateId);
            }
            return kaydedildi ? Ok() : BadRequest();
        }
    }
}
