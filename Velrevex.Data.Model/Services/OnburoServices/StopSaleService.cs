/*
 * Checks a reservation's nights against stop-sale records held in memory, and formats a stop's
 * details as warning text. StopSaleServiceLoad reads the stops whose sale window covers the
 * reservation's sale date, their agency, room-position and market restriction rows, and two flag
 * parameters. When the accommodation flag is set, it picks for each night the matching stop with
 * the latest agreement date. Otherwise it returns an empty list.
 */
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Velrevex.Data.Model.Services.OnburoServices
{
    using OnburoParametreEnum = Velrevex.Interface.OnbParamTip;
    public class StopSaleService
    {
        /// <summary>
        /// Returns one entry per qualifying night in date order, whether or not a stop matched.
        /// </summary>
        public List<StopDegerKontrol> StopSaleServiceLoad(Rez rez)
        {
            var gecelemeler = rez.DefGeceleme();
            var degerlendirme = new List<StopDegerKontrol>();
            // Deleted stops are dropped here. The sale-date test is applied again in the join
            // filter.
            var stoplar = Velrevex.Interface.Data.ReadRam<StopSale>(x => !x.Silinmis && rez.SatisTarih.Date >= x.SatisBaslangic && rez.SatisTarih.Date <= x.SatisBitis);
            var stopacenta = Velrevex.Interface.Data.ReadRam<StopSaleAcenta>(c => !c.Silinmis);
            var stopodakonum = Velrevex.Interface.Data.ReadRam<StopSaleOdaKonumu>(c => !c.Silinmis);
            var stoppazar = Velrevex.Interface.Data.ReadRam<StopSalePazar>(c => !c.Silinmis);
            // This flag gates the whole evaluation. The next flag is only copied into each result
            // as StopDevam.
            bool StopParamKonaklamaKontrol = Convert.ToBoolean(Velrevex.Interface.Data.ReadRam<OnbParam>(o => o.Parametre == OnburoParametreEnum.ON_ACTIVESTP).FirstOrDefault().Deger);
            bool StopParamSatisKontrol = Convert.ToBoolean(Velrevex.Interface.Data.ReadRam<OnbParam>(o => o.Parametre == OnburoParametreEnum.ON_ACTIVESTS).FirstOrDefault().Deger);
            if (StopParamKonaklamaKontrol)
            {
                // Skips deleted nights, NullDay entries and the checkout day. For nights on days
                // 1–3 with checkout on day 4, three entries result.
                foreach (var tekgece in rez.Gecelemeler.Where(c => !c.Silinmis && c.Gun != GenelStaticler.NullDay && c.Gun != rez.CoutTarih).OrderBy(c => c.Gun))
                {

                    // Each GroupJoin/SelectMany pair is a left join, so a stop with no rows of one
                    // restriction kind yields null there, and that kind then places no limit. A
                    // stop with two agency rows gives two candidates and matches if either one
                    // passes. A room-position restriction fails when the night's FiyatKonumId is
                    // null or zero. The market comes from the reservation's default night, not
                    // from this night. If nothing matches, stopsondeger is null.
                    StopSonDegerler stopsondeger = stoplar
                        .GroupJoin(stopacenta, stoplar => stoplar.Id, stopacenta => stopacenta.StopSaleId, (stoplar, _stopacenta) => new { stoplar, _stopacenta })
                   .SelectMany(a => a._stopacenta.DefaultIfEmpty(), (a, stopacenta) => new { a, stopacenta })
                   .GroupJoin(stopodakonum, a => a.a.stoplar.Id, stopkonum => stopkonum.StopSaleId, (a, _stopkonum) => new { a, _stopkonum })
                   .SelectMany(a => a._stopkonum.DefaultIfEmpty(), (a, stopkonum) => new { a, stopkonum })
                   .GroupJoin(stoppazar, a => a.a.a.a.stoplar.Id, stoppazar => stoppazar.StopSaleId, (a, _stoppazar) => new { a, _stoppazar })
                   .SelectMany(a => a._stoppazar.DefaultIfEmpty(), (a, stoppazar) => new { a = a.a, stoppazar })
                   .Where(a =>
                       rez.SatisTarih.Date >= a.a.a.a.a.stoplar.SatisBaslangic &&
                       rez.SatisTarih.Date <= a.a.a.a.a.stoplar.SatisBitis &&
                       tekgece.Gun >= a.a.a.a.a.stoplar.KonaklamaBaslangic &&
                       tekgece.Gun <= a.a.a.a.a.stoplar.KonaklamaBitis &&
                       (a.a.a.a.stopacenta == null || a.a.a.a.stopacenta.AcentaId == tekgece.AcentaId) &&//İlgili geceleme hangi acenta
                       (a.a.stopkonum == null || (tekgece.FiyatKonumId != null && tekgece.FiyatKonumId != 0 && a.a.stopkonum.OdaKonumId == tekgece.FiyatKonumId)) &&//İlgili geceleme hangi fiyat konumunda
                       (a.stoppazar == null || (a.stoppazar.PazarId == rez.DefGeceleme().GecelemeDetayEk?.PazarId && rez.DefGeceleme().GecelemeDetayEk?.PazarId != null)) //İlgili geceleme hangi pazar
                       )
                    .Select(a => new StopSonDegerler()
                    {
                        StopSale = a.a.a.a.a.stoplar,
                        StopSaleAcenta = a.a.a.a.stopacenta,
                        StopSaleOdaKonumu = a.a.stopkonum,
                        StopSalePazar = a.stoppazar
                    })
                .OrderByDescending(x => x.StopSale.AnlasmaTarihi)
                .FirstOrDefault();
                    // The entry is added even when stopsondeger is null.
                    degerlendirme.Add(new StopDegerKontrol
                    {
                        Tarih = tekgece.Gun,
                        stopSonDegerler = stopsondeger,
                        StopDevam = StopParamSatisKontrol
                    });
                }
                return degerlendirme;
            }
            else
                return degerlendirme;
        }

        /// <summary>
        /// Builds a multiline Turkish message with a blank line between fields. Dates use the
        /// current culture's short format.
        /// </summary>
        public string stopuyaristring(StopSale tekstop)
        {
            return
                "Anlaşma Tarihi : " + tekstop.AnlasmaTarihi.ToShortDateString() + "\n\n" +
                "Satış Başlangıç Tarihi : " + tekstop.SatisBaslangic.ToShortDateString() + "\n\n" +
                "Satış Bitiş Tarihi : " + tekstop.SatisBitis.ToShortDateString() + "\n\n" +
                "Konaklama Başlangıç Tarihi : " + tekstop.KonaklamaBaslangic.ToShortDateString() + "\n\n" +
                "Konaklama Bitiş Tarihi : " + tekstop.KonaklamaBitis.ToShortDateString() + "\n\n" +
                "Not : " + tekstop.Aciklama + "\n\n" +
                "Satış Durumu : " + tekstop.StopSaleDurumu.ToString();

        }
    }
}
