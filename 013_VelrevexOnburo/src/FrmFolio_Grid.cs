/*
 * Builds two summary lists from folio movement rows for grid display: one totals amounts per VAT
 * rate and date-based secondary tax rate, and one totals them per department and currency. Both
 * skip deleted rows and the two permitted-overtime and permitted-working-hours movement types.
 */
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using Ninject;
using System;
using System.Collections.Generic;
using System.Linq;
using Velrevex.Data.Model;
using Velrevex.Report;

namespace Velrevex.Onburo
{
    public partial class FrmFolio
    {
        private object FolioGridIcmalKdv(List<Hrk> hrks)
        {
            var kdvler = Data.ReadRam<Kdv>(x => !x.Silinmis);
            var depler = Data.ReadRam<Depkod>(x => !x.Silinmis);

            // The department join does not affect grouping. Each row's secondary rate comes from
            // its date, so one VAT id can produce several groups.
            var data = (from hr in hrks
                        join kdv in kdvler on hr.KdvId equals kdv.Id into leftkdv
                        from kdv in leftkdv.DefaultIfEmpty()
                        join dep in depler on hr.DepkodId equals dep.Id into leftdep
                        from dep in leftdep.DefaultIfEmpty()
                        let kvoran = Convert.ToDecimal(GetParam.GetKvGecisOranVer(hr.Tarih))
                        where !hr.Silinmis && hr.IslemTipi != IslemTipi.IzinVerilenFazlaMesai && hr.IslemTipi != IslemTipi.IzinVerilenCalismaSaati
                        group hr by new { hr.KdvId, kvoran } into gkdv
                        let toplamtutar = Math.Round(gkdv.Sum(c => c.Tutar), 2, MidpointRounding.AwayFromZero)
                        let icmatrah = Math.Round(toplamtutar / (100 + Convert.ToDouble(Data.ReadRam<Kdv>(Convert.ToInt32(gkdv.Key.KdvId))?.Oran) + Convert.ToDouble(gkdv.Key.kvoran)) * 100, 2, MidpointRounding.AwayFromZero)
                        let kdvtut = Math.Round(icmatrah * Convert.ToDouble(Data.ReadRam<Kdv>(Convert.ToInt32(gkdv.Key.KdvId))?.Oran) / 100, 2, MidpointRounding.AwayFromZero)
                        let kvtut = Math.Round(icmatrah * Convert.ToDouble(gkdv.Key.kvoran) / 100, 2, MidpointRounding.AwayFromZero)
                        select new KdvList
                        {
                            // The rate is zero-padded to two characters, so 8 shows as "%08 Kdv".
                            Oran = "%" + Convert.ToDouble(Data.ReadRam<Kdv>(Convert.ToInt32(gkdv.Key.KdvId))?.Oran).ToString().PadLeft(2, '0') + " Kdv",
                            KV = gkdv.Key.kvoran.ToString(),
                            Tutar = toplamtutar,
                            Kdv = kdvtut,
                            KVTutar = kvtut,
                            Matrah = toplamtutar - kdvtut - kvtut,
                        }).ToList();
            return data;
        }

        private object FolioGridIcmalDep(List<Hrk> hrks)
        {
            // Groups by department and currency, summing the foreign-currency and local amounts
            // separately. The department label is code, a dash, then name.
            List<DepList> data = hrks
               .OrderBy(s => s.Tarih)
               .Where(hr => !hr.Silinmis && hr.IslemTipi != IslemTipi.IzinVerilenFazlaMesai && hr.IslemTipi != IslemTipi.IzinVerilenCalismaSaati)
               .GroupBy(hr => new
               {
                   hr.DepkodId,
                   hr.DovizId
               }).Select(ghr => new DepList
               {
                   Departman = Data.ReadRam<Depkod>(ghr.Key.DepkodId).Kodu + "-" + Data.ReadRam<Depkod>(ghr.Key.DepkodId).Adi,
                   Doviz = Data.ReadRam<Doviz>(ghr.Key.DovizId)?.Adi,
                   TutarDv = ghr.Sum(x => x.TutarDv),
                   TutarTl = ghr.Sum(x => x.Tutar),
               }).ToList();
            return data;
        }
    }
}
