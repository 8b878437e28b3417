/*
 * Builds the day's cash and invoice vouchers from movement records read through Data. Each public
 * method selects its movements and hands them to HrkMahsubu. HrkMahsubu turns every movement into
 * debit and credit rows on the accounts mapped to its department and groups them into a single
 * voucher. That voucher passes through MahsupTutarDuzelt before it is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;

namespace Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other
{
    using Data = Velrevex.Interface.Data;

    public static partial class MahsupHazirla
    {
        /// <summary>
        /// The cash voucher of the day: every payment (Odenti) posted on the date, debited to the
        /// total account of its payment department and credited to that department's base
        /// account, summed per account.
        /// </summary>
        public static List<Mahsup> KasaHazirla(DateTime Tarih, MahsupParam MahParam = null)
        {
            var hrkler = Data.ReadRam<Hrk>(x => !x.Silinmis && x.IslemTipi == IslemTipi.Odenti && x.Tarih == Tarih.Date);
            // A null MahParam or a false refVar keeps every payment; otherwise only those passing
            // refKontrol for room references remain.
            if (MahParam?.refVar == true) hrkler = hrkler.Where(h => refKontrol(h, MahParam, ReferansTipi.OdaRef)).ToList();
            // With kdvAyir false the rate stays 0, so the credit is the amount rounded to two
            // places, and a VAT row appears only if that rounding changes it.
            return HrkMahsubu(Tarih, hrkler, "Kasa Mahsubu", false);
        }

        /// <summary>
        /// The invoice voucher of the day: the movements of the folios invoiced on the date,
        /// debited gross to the department's total account, credited net to its base account and
        /// the VAT to its VAT account, summed per account.
        /// </summary>
        public static List<Mahsup> FaturaHazirla(DateTime Tarih, MahsupParam MahParam = null)
        {
            var faturalar = Data.ReadRam<Fatura>(x => !x.Silinmis && x.Tarih == Tarih.Date).Select(x => x.Id).ToList();
            var folyolar = Data.ReadRam<Folio>(x => !x.Silinmis && x.FaturaId != null && faturalar.Contains(x.FaturaId.Value)).Select(x => x.Id).ToList();
            var hrkler = Data.ReadRam<Hrk>(x => !x.Silinmis && x.IslemTipi != IslemTipi.Odenti && x.FolioId != null && folyolar.Contains(x.FolioId.Value));
            return HrkMahsubu(Tarih, hrkler, "Fatura Mahsubu", true);
        }

        static List<Mahsup> HrkMahsubu(DateTime tarih, List<Hrk> hrkler, string aciklama, bool kdvAyir)
        {
            // The first non-deleted source supplies the voucher's source id; with none, it becomes
            // 0.
            var kaynak = Data.ReadWrite<MahsupKaynak>(s => s.Silinmis == false).DataList.FirstOrDefault();
            var satirlar = new List<(int hesapId, BorcAlacak ba, double tutar, int depkodId)>();
            foreach (var hrk in hrkler.Where(x => x.DepkodId != null))
            {
                // Only the first mapping for the department is used.
                var dh = Data.ReadRam<DepkodHeskod>(x => !x.Silinmis && x.DepkodId == hrk.DepkodId).FirstOrDefault();
                var heskod = dh?.HeskodId == null ? null : Data.ReadRam<Heskod>(dh.HeskodId.Value);
                // A movement is skipped when it has no mapping or account code, or when its total
                // or base account is missing.
                if (heskod?.ToplamHesapId == null || heskod.MatrahHesapId == null) continue;
                double tutar = hrk.Tutar;
                double oran = 0;
                if (kdvAyir)
                {
                    var depkod = Data.ReadRam<Depkod>(hrk.DepkodId.Value);
                    oran = depkod?.KdvId == null ? 0 : Data.ReadRam<Kdv>(depkod.KdvId.Value)?.Oran ?? 0;
                }
                // Example: amount 118 at rate 18 gives 118 / 1.18 = 100 base, so a VAT row of 18
                // follows.
                double matrah = Math.Round(tutar / (1 + oran / 100), 2);
                satirlar.Add((heskod.ToplamHesapId.Value, BorcAlacak.Borc, tutar, hrk.DepkodId.Value));
                satirlar.Add((heskod.MatrahHesapId.Value, BorcAlacak.Alacak, matrah, hrk.DepkodId.Value));
                if (tutar != matrah && heskod.KdvHesapId != null)
                    satirlar.Add((heskod.KdvHesapId.Value, BorcAlacak.Alacak, tutar - matrah, hrk.DepkodId.Value));
            }
            var mahsuplar = new List<Mahsup>();
            // No usable movements gives an empty list, not a voucher without lines.
            if (satirlar.Count == 0) return mahsuplar;
            var mahsup = new Mahsup { FisNo = 1, MahsupKaynakId = kaynak?.Id ?? 0, SirketId = OnburoParams.Sid, Tip = MuhasebeMahsupTip.Mahsup, Tarih = tarih.Date, MahsupAciklama = aciklama };
            int sira = 0;
            // Rows are summed per account and side and numbered from 1 in the order of the
            // BorcAlacak value.
            foreach (var g in satirlar.GroupBy(x => new { x.hesapId, x.ba }).OrderBy(x => x.Key.ba))
                mahsup.MahsupSiralar.Add(new MahsupSira { Sira = ++sira, SirketId = OnburoParams.Sid, BA = (MuhasebeMahsupBA)g.Key.ba, TutarTl = Math.Round(g.Sum(x => x.tutar), 2), HesapId = g.Key.hesapId, DepKodId = g.First().depkodId, Aciklama = aciklama });
            mahsuplar.Add(mahsup);
            // MahsupTutarDuzelt changes these rows in place: a negative sum, such as a refund of
            // -50, becomes 50 on the same side.
            MahsupTutarDuzelt(mahsuplar);
            return mahsuplar;
        }
    }
}
