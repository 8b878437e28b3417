/*
 * Turns one year's per-day rows into chart series and axis bounds for the price-analysis form.
 * GrafikGetir takes a year index. For index 0 it also totals the rooms for sale per day from
 * outlist. For every index it fills grdata[i] from rows passing filtregectigenel and grdatatek[i]
 * from rows passing filtregecti, and grafilverisi.filtrevar picks which one is charted. It then
 * widens the shared ppmin, ppmax and maxdoluluk fields and posts the chart binding to the UI
 * thread. splitterayar marks the visible date range of xyDiagram2 with two lines.
 */
using System;
using System.Linq;
using Velrevex.Base.Forms;

namespace Velrevex.Onburo
{
    public partial class FrmFiyatAnaliz : BaseForm
    {
        public void GrafikGetir(int i)
        {
            // This is the cutoff for counting a row's guests: a row whose sattar exceeds it adds
            // nothing to the cut-off figures. During animation butar replaces the real cutoff
            // gercekkatsattar.
            var katsattar = gercekkatsattar;
            if (animation) { katsattar = butar; }
            // Only index 0 builds the room-supply series and groups by day and FiltreAd; other
            // years group by day alone.
            if (i == 0)
            {
                // With no location selected, every row counts. Otherwise a row whose konumid is
                // not a key of konumseciliidler adds 0, so the day keeps its entry with a smaller
                // total.
                groutdatatek = outlist
                    .GroupBy(DoluTekGun => new { DoluTekGun.gun })
                    .Select(g => new OutTekGun()
                    {
                        Tarih = g.Key.gun,
                        TopOda = g.Sum(DoluTekGun => konumseciliidler.Count == 0 ? DoluTekGun.haziroda : (konumseciliidler.ContainsKey(DoluTekGun.konumid) ? DoluTekGun.haziroda : 0)),
                    })
                    .ToList();
                groutdata = outlist
                    .GroupBy(DoluTekGun => new { DoluTekGun.gun })
                    .Select(g => new OutTekGun()
                    {
                        Tarih = g.Key.gun,
                        TopOda = g.Sum(DoluTekGun => DoluTekGun.haziroda),
                    })
                    .ToList();
                // Per day and FiltreAd, Pax applies the current cutoff katsattar and Mpax applies
                // the real one gercekkatsattar. A guest counts as pax plus half of chi. ppkesit is
                // revenue per pax and is 0 when pax sums to 0, so there is no division by zero;
                // for example, rev 900 over pax 3 gives 300.
                grdata[i] = listler[i].Where(DoluTekGun => DoluTekGun.filtregectigenel)
            .GroupBy(DoluTekGun => new { DoluTekGun.gun, FiltreAd = DoluTekGun.FiltreAd })
                    .Select(g => new { g, Pax = g.Sum(DoluTekGun => DoluTekGun.sattar > katsattar ? 0 : DoluTekGun.pax + DoluTekGun.chi / 2) })
                    .Select(a => new { a, Mpax = a.g.Sum(DoluTekGun => DoluTekGun.sattar > gercekkatsattar ? 0 : DoluTekGun.pax + DoluTekGun.chi / 2) })
                    .Select(a => new DolulukTekGunGrafikDetay
                    {
                        Tarih = a.a.g.Key.gun,
                        Doluluk = (int)a.Mpax,
                        DolulukKesit = (int)a.a.Pax,
                        pp = a.a.g.Sum(DoluTekGun => DoluTekGun.rev),
                        ppkesit = a.a.g.Sum(DoluTekGun => DoluTekGun.pax) == 0 ? 0 : a.a.g.Sum(DoluTekGun => DoluTekGun.rev) / a.a.g.Sum(DoluTekGun => DoluTekGun.pax),
                        Tutar = a.a.g.Sum(DoluTekGun => DoluTekGun.rev),
                        DoluTip = a.a.g.Key.FiltreAd,

                    })
            .OrderByDescending(a => a.DoluTip ?? "")
            .ToList();
                // Here Doluluk counts rooms used, not guests. DolulukPercent is used rooms as a
                // share of HaziOda, and 0 when HaziOda sums to 0; for example, 45 used of 60 gives
                // 75.
                grdatatek[i] = listler[i].Where(DoluTekGun => DoluTekGun.filtregecti)
    .GroupBy(DoluTekGun => new { DoluTekGun.gun, FiltreAd = DoluTekGun.FiltreAd })
                    .Select(g => new { g, Pax = g.Sum(DoluTekGun => DoluTekGun.sattar > katsattar ? 0 : DoluTekGun.pax + DoluTekGun.chi / 2) })
                    .Select(a => new DolulukTekGunGrafikDetay
                    {
                        Tarih = a.g.Key.gun,
                        pp = a.g.Sum(DoluTekGun =>DoluTekGun.rev),
                        ppkesit = a.g.Sum(DoluTekGun => DoluTekGun.pax)==0?0:a.g.Sum(DoluTekGun => DoluTekGun.rev) / a.g.Sum(DoluTekGun => DoluTekGun.pax),
                        Tutar = a.g.Sum(DoluTekGun => DoluTekGun.rev),
                        DoluTip = a.g.Key.FiltreAd,
                        Doluluk = a.g.Sum(HaziOda => HaziOda.HaziOdUsed),
                        DolulukKesit = (int)a.Pax,
                        DolulukPercent = a.g.Sum(HaziOda => HaziOda.HaziOda) == 0 ? 0 : (a.g.Sum(HaziOda => HaziOda.HaziOdUsed) * 100) / a.g.Sum(HaziOda => HaziOda.HaziOda),

                    })
        .OrderByDescending(a => a.DoluTip ?? "")
        .ToList();
            }
            else
            {
                // Each Select wraps the previous object in g, so the count of .g hops picks a
                // level: gg.g.g.g.g.g is the day's group, then Pax, CalcRev, Mpax and
                // TotalHaziroda sit at successively shorter paths. Doluluk counts every row's
                // guests, while DolulukKesit counts only those within katsattar. ppkesit is
                // revenue over the cut-off guest count, and 0 if either is 0. DblOcc sums used
                // rooms with a positive ConvertDbl, and DblOcc2 sums those with ConvertDbl 0.
                // DblOcckesit is DblOcc times the first positive ConvertDbl, but it is 0 whenever
                // the group's first row has ConvertDbl 0.
                grdata[i] = listler[i].Where(DoluTekGun => DoluTekGun.filtregectigenel)
            .GroupBy(DoluTekGun => new { DoluTekGun.gun })
            .Select(g => new { g, Pax = g.Sum(DoluTekGun => DoluTekGun.pax + DoluTekGun.chi / 2) })
            .Select(g => new { g, CalcRev = g.g.Sum(DoluTekGun => DoluTekGun.rev) })
            .Select(g => new { g, Mpax = g.g.g.Sum(DoluTekGun => DoluTekGun.sattar > katsattar ? 0 : DoluTekGun.pax + DoluTekGun.chi / 2) })
             .Select(g => new { g, TotalHaziroda = g.g.g.g.Sum(HaziOda => HaziOda.HaziOda) })
            .Select(g => new { g, TotalHaziodakullanim = g.g.g.g.g.Sum(HaziOda => HaziOda.HaziOdUsed) })
             .Select(gg => new DolulukTekGunGrafikDetay()
             {
                 Tarih = gg.g.g.g.g.g.Key.gun,
                 Doluluk = (int)gg.g.g.g.g.Pax,
                 DolulukKesit = (int)gg.g.g.Mpax,
                 DolulukPercent = gg.g.TotalHaziroda != 0 ? gg.TotalHaziodakullanim * 100 / gg.g.TotalHaziroda : 0,
                 pp = Convert.ToInt32(Math.Round(gg.g.g.g.CalcRev)),
                 ppkesit = gg.g.g.g.CalcRev == 0 || gg.g.g.Mpax == 0 ? 0 : Convert.ToInt32(Math.Round(gg.g.g.g.CalcRev / gg.g.g.Mpax)),
                 Tutar = Convert.ToDecimal(gg.g.g.g.CalcRev),
                 DblOcc = gg.g.g.g.g.g.Where(dt => dt.ConvertDbl > 0).Sum(HaziOda => HaziOda.HaziOdUsed),
                 DblOcckesit = gg.g.g.g.g.g.Select(d => d.ConvertDbl).FirstOrDefault() == 0 ? 0 :
                gg.g.g.g.g.g.Where(dt => dt.ConvertDbl > 0).Sum(HaziOda => HaziOda.HaziOdUsed) * gg.g.g.g.g.g.Where(dt => dt.ConvertDbl > 0).Select(d => d.ConvertDbl).FirstOrDefault(),
                 DblOcc2 = gg.g.g.g.g.g.Where(dt => dt.ConvertDbl == 0).Sum(HaziOda => HaziOda.HaziOdUsed),
             })
         .OrderByDescending(a => a.DoluTip ?? "")
         .ToList();
                // Mpax counts used rooms with a positive ConvertDbl, and Mpax1 counts those with
                // ConvertDbl 0. Division binds before addition, so only Mpax1 is divided by the
                // summed ConvertDbl: Mpax 10, Mpax1 6 and a sum of 2 give 10 + 3 = 13. Doluluk
                // comes out as Mpax + Mpax1 on both sides of its condition. This list is not
                // sorted, and DoluTip is left unset.
                grdatatek[i] = listler[i].Where(DoluTekGun => DoluTekGun.filtregecti)
.GroupBy(DoluTekGun => new { DoluTekGun.gun })
                .Select(g => new { g, Pax = g.Sum(DoluTekGun => DoluTekGun.pax + DoluTekGun.chi / 2) })
                    .Select(a => new { a, Mpax = a.g.Where(d => d.ConvertDbl > 0).Sum(HaziOda => HaziOda.HaziOdUsed) })
                    .Select(a => new { a, Mpax1 = a.a.g.Where(d => d.ConvertDbl == 0).Sum(HaziOda => HaziOda.HaziOdUsed) })
                    .Select(a => new { a, Doluluk2 = a.a.a.g.Sum(dtdoc => dtdoc.ConvertDbl) != 0 ? a.a.Mpax + a.Mpax1 / Convert.ToInt32(a.a.a.g.Sum(dtdoc => dtdoc.ConvertDbl)) : a.a.Mpax + a.Mpax1 })
                    .Select(a => new { a, DolulukKesit2 = a.a.a.a.g.Sum(DoluTekGun => DoluTekGun.sattar > katsattar ? 0 : DoluTekGun.pax + DoluTekGun.chi / 2) })
                    .Select(g => new DolulukTekGunGrafikDetay
                    {
                        Tarih = g.a.a.a.a.g.Key.gun,
                        DblOcc = g.a.a.a.Mpax != 0 ? g.a.a.a.Mpax + g.a.a.Mpax1 / Convert.ToInt32(g.a.a.a.a.g.Sum(dtdoc => dtdoc.ConvertDbl)) : g.a.a.a.Mpax + g.a.a.Mpax1,
                        DblOcckesit = g.a.Doluluk2,
                        Doluluk = g.a.a.Mpax1 != 0 ? g.a.a.a.Mpax + g.a.a.Mpax1 : g.a.a.a.Mpax,
                        DolulukKesit = (int)g.DolulukKesit2,
                        pp = g.a.a.a.a.g.Sum(DoluTekGun => DoluTekGun.rev),
                        ppkesit = g.a.a.a.a.g.Sum(DoluTekGun => DoluTekGun.pax) == 0 ? 0 : g.a.a.a.a.g.Sum(DoluTekGun => DoluTekGun.rev) / g.a.a.a.a.g.Sum(DoluTekGun => DoluTekGun.pax),
                        Tutar = g.a.a.a.a.g.Sum(DoluTekGun => DoluTekGun.rev),
                        DblOcc2 = g.a.a.a.a.g.Sum(dtdoc => dtdoc.ConvertDbl) != 0 ? g.a.a.Mpax1 / Convert.ToInt32(g.a.a.a.a.g.Sum(dtdoc => dtdoc.ConvertDbl)) : g.a.a.Mpax1,
                    })
                    .ToList();
            }
            // DefaultIfEmpty makes an empty outlist grouping give 0 instead of throwing from Max.
            var maxGrOut = (grafilverisi.filtrevar ? groutdatatek : groutdata).Select(d => d.TopOda).DefaultIfEmpty().Max();
            // For each day this takes the higher of its two guest counts, then the largest over
            // all days; it is 0 when there are no days.
            var maxGr = (grafilverisi.filtrevar ? grdatatek[i] : grdata[i]).Select(k => new[] { k.Doluluk, k.DolulukKesit }.Max()).DefaultIfEmpty().Max();

            decimal minfiyat, maxfiyat;
            // The bounds follow the detail type: double occupancy, turnover (Tutar), or price by
            // default. For each day the largest of its series values is taken. The minimum skips
            // days whose largest value is 0, so an empty or all-zero set yields 0.
            switch (SeciliDetayTip)
            {
                case DetayTip.Docc:
                    minfiyat = (grafilverisi.filtrevar ? grdatatek[i] : grdata[i]).Select(k => new[] { k.DblOcc, k.DblOcc2, k.DblOcckesit }.Max()).Where(d => d != 0).DefaultIfEmpty().Min();
                    maxfiyat = (grafilverisi.filtrevar ? grdatatek[i] : grdata[i]).Select(k => new[] { k.DblOcc, k.DblOcc2, k.DblOcckesit }.Max()).DefaultIfEmpty().Max();
                    break;
                case DetayTip.Ciro:
                    minfiyat = (grafilverisi.filtrevar ? grdatatek[i] : grdata[i]).Select(k => new[] { k.Tutar, k.Tutar2, k.Tutarkesit }.Max()).Where(d => d != 0).DefaultIfEmpty().Min();
                    maxfiyat = (grafilverisi.filtrevar ? grdatatek[i] : grdata[i]).Select(k => new[] { k.Tutar, k.Tutar2, k.Tutarkesit }.Max()).DefaultIfEmpty().Max();
                    break;
                default:
                    minfiyat = (grafilverisi.filtrevar ? grdatatek[i] : grdata[i]).Select(k => new[] { k.pp, k.pp2, k.ppkesit, k.ppson15, k.ppson30, k.ppson45 }.Max()).Where(d => d != 0).DefaultIfEmpty().Min();
                    maxfiyat = (grafilverisi.filtrevar ? grdatatek[i] : grdata[i]).Select(k => new[] { k.pp, k.pp2, k.ppkesit, k.ppson15, k.ppson30, k.ppson45 }.Max()).DefaultIfEmpty().Max();
                    break;
            }
            // These fields are only widened here, so successive calls keep the widest range seen.
            // An empty result gives minfiyat 0, which pulls ppmin down to 0 if it was above.
            if (minfiyat < ppmin) ppmin = minfiyat;
            // The test and the stored value both use maxfiyat itself.
            if (maxfiyat > ppmax) ppmax = (maxfiyat * 100 / 100);
            // maxdoluluk ends at least as large as both the room-supply peak and the occupancy
            // peak, and the label below shows it.
            if (maxdoluluk < maxGrOut) maxdoluluk = maxGrOut;
            if (maxdoluluk < maxGr) maxdoluluk = maxGr;

            // The lists are copied into locals before posting, so the callback binds the ones
            // chosen now even if grdata[i] or grdatatek[i] is reassigned later.
            var veri = grafilverisi.filtrevar ? grdatatek[i] : grdata[i];
            var odalar = grafilverisi.filtrevar ? groutdatatek : groutdata;
            // BeginInvoke queues this work on the form's UI thread and returns without waiting for
            // it.
            BeginInvoke(new Action(() =>
            {
                // The year's days go to its chart, whose series read them by member name: this
                // year's (0) to the upper one with the rooms for sale (TopOda), a past year to the lower.
                if (i == 0) { seriesout.DataSource = odalar; chartControl2.DataSource = veri; }
                else chartControl3.DataSource = veri;
                // Update repaints the form at once, before the label text changes.
                Update();
                lblincele.Text = maxdoluluk.ToString();
            }));
        }

        /// <summary>
        /// Places the min and max lines at the edges of xyDiagram2's X-axis visible range as it
        /// stands at the call, then shows both lines.
        /// </summary>
        public void splitterayar()
        {
            mintarline.AxisValue = xyDiagram2.AxisX.VisualRange.MinValue;
            maxtarline.AxisValue = xyDiagram2.AxisX.VisualRange.MaxValue;
            mintarline.Visible = true;
            maxtarline.Visible = true;
        }
    }
}
