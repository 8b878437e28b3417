/*
 * Looks up guests in the viewwsmira view by room name and birth date and returns their names and
 * identity numbers as JSON. The single GET action logs the request, builds a SQL query, reads it
 * through staticbag.DataSetAl and maps each row into a Donus object. The status code carries the
 * outcome: 200 with a list, 204 when nothing matches, and 400 for missing input or any exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other;
using static Velrevex.Data.Context.baglanti;
using Microsoft.AspNetCore.Authorization;

namespace Velrevex.WebApis.Controllers.Hotspot
{
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class HotspotController : ControllerBase
    {
        // https://localhost:5001/api/Hotspot?custom_attr=1303&birthDate=1970-11-19  API test
        [HttpGet]
        public IActionResult getMiraMus(string custom_attr = "", string birthDate = "")
        {
            try
            {
                TextLog.WriteToIslemLog("HotSpot Dorrorel", "Room Number: " + custom_attr + " birthdate: " + birthDate);
                // A null argument is not equal to "" and so passes this check; the ?? "" in the
                // query then treats it as empty.
                if (custom_attr != "" && birthDate != "")
                {
                    // The identity column comes from TcKimlik when uyruk is 'TC' and from
                    // Passaport otherwise, and telefon is always null. Each value has its single
                    // quotes doubled so it stays inside its SQL string literal, and birthDate is
                    // compared as text exactly as sent.
                    string query = "select musteri_ad as ad, musteri_soyadi as soyad ,case when mira.uyruk  = 'TC' then mira.\"TcKimlik\" else  mira.\"Passaport\" end as pasaport, null as telefon from viewwsmira mira where mira.oda_adi ='" + (custom_attr ?? "").Replace("'", "''") + "' and mira.dogum_tarihi = '" + (birthDate ?? "").Replace("'", "''") + "'";
                    TextLog.WriteToIslemLog("Hotspot Dorrorel sorgu : ", query);
                    DataSet ds = staticbag.DataSetAl(query);
                    DataTable dt = ds.Tables[0];
                    if (dt != null && dt.Rows.Count!=0)
                    {
                        List<Donus> donus = new List<Donus>();
                        foreach (DataRow dr in dt.Rows)
                        {
                            Donus dn = new Donus();
                            dn.ad = dr["ad"].ToString();
                            dn.soyad = dr["soyad"].ToString();
                            dn.pasaport = dr["pasaport"].ToString();
                            // The null telefon column arrives as DBNull, whose ToString gives an
                            // empty string.
                            dn.telefon = dr["telefon"].ToString();
                            donus.Add(dn);
                        }
                        return Ok(donus);
                    }
                    return NoContent();
                }
                // Reached when either parameter is an empty string, and answers 400 with no body.
                return new ContentResult()
                {
                    Content = null,
                    StatusCode = 400,
                    ContentType = "application/json"
                }; ;
            }
            catch (Exception ex)
            {
                // Any failure, such as a database error, returns 400 with the exception message as
                // the body.
                return new ContentResult()
                {
                    Content = ex.Message,
                    StatusCode = 400,
                    ContentType = "application/json"
                };
            }
        }
        public class Donus
        {
            public string ad { get; set; }
            public string soyad { get; set; }
            public string pasaport { get; set; }
            public string telefon { get; set; }
        }
    }
}
