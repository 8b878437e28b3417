/*
 * Returns one Musteri record by route id to an authorized caller, reading it with
 * Interface.Data.ReadRam and wrapping it through ApiHelper.GetObj.
 */
using Velrevex.Interface;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Authorization;
using Velrevex.Data.Model.Ortak;
namespace Velrevex.WebApis.Controllers.VelrevexApp.Ortak
{
    [Route("api/Ortak/[controller]")]
    [Authorize]
    public class MisafirController : ControllerBase
    {


        [HttpGet("MisafirGetir/{id}")]
        public IActionResult MisafirBilgileri(int id)
        {
            Data.Model.Ortak.Musteri musteri = Interface.Data.ReadRam<Data.Model.Ortak.Musteri>(id);

            // GetObj gets true as its first argument whatever ReadRam returned for this id.
            return new WebApis.Controllers.Helpers.ApiHelper().GetObj(true, musteri);
        }
    }
}
