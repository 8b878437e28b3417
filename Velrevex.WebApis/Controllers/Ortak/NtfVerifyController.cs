/*
 * Reports how the in-memory cache tables compare with the last update time and xmin that the
 * database gives for each table, with no authorization requirement on the controller. Both actions
 * first call GetTablesLastUpdateTime to read the database side. They then pair each database row
 * with a cache table by lowercasing the type name. Each returns a Bilgi snapshot holding the
 * current time, the state of NotificationHelper's connection and one Ntf per table, with every
 * value carried as a string.
 */
using Velrevex.Data.PostgreSQLCopyHelper;
using Velrevex.Data.Context;
using Velrevex.Interface;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Entity;
using System.Linq;

namespace Velrevex.WebApis.Controllers.Ortak
{
    [Route("api/[controller]")]
    [ApiController]
    public class NtfVerifyController : ControllerBase
    {
        [HttpGet("TekTablo")]
        public ActionResult NtfTekTablo([FromQuery] string TypeName)
        {
            var _ntfhelper = GetTablesLastUpdateTime();
            // TypeName is resolved to a model type and then to its cache table. The cast throws if
            // the returned object does not implement IVelrevexCacheTable.
            Type modeltype = staticContext.ModeliBul(TypeName);
            var tablo = (IVelrevexCacheTable)VelrevexDbManager.Instance.GetCacheTable3(modeltype);

            Bilgi _bilgi = new Bilgi()
            {
                Zaman = DateTime.Now,
                ConnectionDurumu = NotificationHelper.connection.State.ToString(),
                Liste = new List<Ntf>()
                {
                    new Ntf()
                    {
                        Tablo = TypeName,
                        RamLastUpdateTime = tablo.LastUpdateTime.ToString(),
                        RamLastUpdateXmin = tablo.LastUpdateXmin.ToString(),
                        LastUpdateTime = _ntfhelper.Where(s => s.Tablo == TypeName.ToLowerInvariant()).Select(s => s.LastUpdateTime).FirstOrDefault(),
                        LastUpdateXmin = _ntfhelper.Where(s => s.Tablo == TypeName.ToLowerInvariant()).Select(s => s.LastUpdateXmin).FirstOrDefault()
                    }
                }
            };
            return Ok(_bilgi);
        }
        [HttpGet]//api/NtfVerify?fark=0 //--> 0 için tüm tablolar , 1 içinse güncelleme olma ihtimali olanlar
        public ActionResult NtfCokTablo([FromQuery] string fark = "1")
        {
            // Only the tables returned by UpdateEdilecekler are examined, even when fark asks for
            // all of them.
            List<IVelrevexCacheTable> _allupdated = VelrevexDbManager.CacheTables.UpdateEdilecekler();


            var _ntfhelper = GetTablesLastUpdateTime();

            Bilgi _bilgi = new Bilgi();
            _bilgi.Zaman = DateTime.Now;
            _bilgi.Liste = new List<Ntf>();
            _bilgi.ConnectionDurumu = NotificationHelper.connection.State.ToString();



            foreach (var cachetable in _allupdated)
            {
                var TablodakiLastUpdateTime = _ntfhelper.Where(s => s.Tablo == cachetable.GetTypeName().ToLowerInvariant()).Select(s => s.LastUpdateTime).FirstOrDefault();
                var TablodakiLastUpdateXmin = _ntfhelper.Where(s => s.Tablo == cachetable.GetTypeName().ToLowerInvariant()).Select(s => s.LastUpdateXmin).FirstOrDefault();
                var RamLastUpdateTime = cachetable.LastUpdateTime.ToString();
                var RamLastUpdateXmin = cachetable.LastUpdateXmin.ToString();

                if (cachetable.GetTypeName() == "OnbParam")
                {
                    Console.WriteLine("aaa");
                }

                // Any fark other than exactly "1" lists every examined table. With "1", a table is
                // skipped as soon as either its time text or its xmin text matches, so it appears
                // only when both differ.
                if (fark == "1")
                {
                    if ((TablodakiLastUpdateTime == RamLastUpdateTime) || (TablodakiLastUpdateXmin == RamLastUpdateXmin))
                    {
                        continue;
                    }
                }
                _bilgi.Liste.Add(new Ntf()
                {
                    Tablo = cachetable.GetTypeName(),
                    RamLastUpdateTime = RamLastUpdateTime,
                    RamLastUpdateXmin = RamLastUpdateXmin,
                    LastUpdateTime = TablodakiLastUpdateTime,
                    LastUpdateXmin = TablodakiLastUpdateXmin
                });
            }

            return Ok(_bilgi);
        }

        public class Bilgi
        {
            public DateTime Zaman;
            public string ConnectionDurumu;
            public List<Ntf> Liste;
        }

        public class Ntf
        {
            public string Tablo;
            public string RamLastUpdateTime;
            public string RamLastUpdateXmin;
            public string LastUpdateTime;
            public string LastUpdateXmin;
        }

        /// <summary>
        /// Calls the database function GetTablesLastUpdateTime for the public schema and maps its
        /// adi, guncellemetarihi and xminno columns into Ntf rows, leaving the Ram fields empty.
        /// </summary>
        private List<Ntf> GetTablesLastUpdateTime()
        {
            DataTable dt = null;
            baglanti tpgbaglanti = null;
            List<Ntf> _result = new List<Ntf>();
            try
            {
                tpgbaglanti = new baglanti();
                string command = $"select * from GetTablesLastUpdateTime('public',true);";
                dt = tpgbaglanti.DataSetAl(command).Tables[0];
                foreach (DataRow row in dt.Rows)
                {
                    _result.Add(new Ntf()
                    {
                        Tablo = row["adi"].ToString(),
                        LastUpdateTime = row["guncellemetarihi"].ToString(),
                        LastUpdateXmin = row["xminno"].ToString()
                    });
                }

            }
            catch (Exception ex)
            {
                // On any failure the rows gathered so far are returned, possibly none, and callers
                // then see null database values instead of an error.
                return _result;
            }
            tpgbaglanti.conn.Close();
            tpgbaglanti.conn.Dispose();
            return _result;
        }
    }
}
