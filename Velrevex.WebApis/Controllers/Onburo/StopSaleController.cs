/*
 * Returns undeleted stop-sale records whose KonaklamaBitis is no earlier than one year before the
 * front-office date. The records are loaded through Interface.Data.ReadWrite together with the
 * three related collections named in the call.
 */
using System;
using System.Collections.Generic;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;

namespace Velrevex.WebApis.Controllers.Onburo
{
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class StopSaleController : ControllerBase
    {
        [HttpGet("stopsale")]
        public List<StopSale> StopSaleMethod()
        {
            // Date drops the time part, so the cutoff is midnight at the start of that day and any
            // KonaklamaBitis on that day is kept.
            DateTime sorgutarih = OnburoParams.OnburoTarihi.AddYears(-1).Date;
            var datalist = Interface.Data.ReadWrite<StopSale>(s => s.Silinmis == false && s.KonaklamaBitis>=sorgutarih,
            new string[] {
                "StopSaleOdaKonumular",
                "StopSalePazarlar",
                "StopSaleAcentalar"
            
            });
            return datalist.DataList;            
        }
    }
}
