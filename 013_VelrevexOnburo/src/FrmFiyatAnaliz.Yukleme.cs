/*
 * Runs a price-analysis form that compares the same stay window across seven consecutive years. On
 * load, it reads a working date and picks a default one-year window. On the button click, it
 * builds seven date ranges, each one year before the last. It fills each SQL template with those
 * dates, the working date and the chosen currency id, and starts one query per year. While the
 * queries run, it binds the filter lookups. It then awaits the results in order, shifts each
 * year's days forward to line up with the current window, tracks the overall earliest and latest
 * day, and draws charts for the two most recent years.
 */
using Velrevex.Base.Forms;
using Velrevex.Data.Context;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Ortak;
using Velrevex.Onburo.Commons;
using Velrevex.ObraNor.ListForms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Velrevex.Onburo
{
    public partial class FrmFiyatAnaliz : BaseForm
    {
        /// <summary>
        /// Static, so the selected combodetay1 index is shared by every instance of the form.
        /// </summary>
        public static int filtreint;

        private async void simpleButton3_Click(object sender, EventArgs e)
        {
            // The direct casts need each editor to hold a DateTime; an empty editor makes the
            // click throw here.
            this.onbtar = (DateTime)this.karstaredit.EditValue;
            this.yillarbas[0] = (DateTime)this.KonakTarEdit1.EditValue;
            this.yillarbit[0] = (DateTime)this.KonakTarEdit2.EditValue;
            // Each range starts one year before the previous one, so a 2025-01-01..2025-12-31
            // window makes index 6 cover 2019-01-01..2019-12-31.
            this.yillarbas[1] = this.yillarbas[0].AddYears(-1);
            this.yillarbit[1] = this.yillarbit[0].AddYears(-1);
            this.yillarbas[2] = this.yillarbas[1].AddYears(-1);
            this.yillarbit[2] = this.yillarbit[1].AddYears(-1);
            this.yillarbas[3] = this.yillarbas[2].AddYears(-1);
            this.yillarbit[3] = this.yillarbit[2].AddYears(-1);
            this.yillarbas[4] = this.yillarbas[3].AddYears(-1);
            this.yillarbit[4] = this.yillarbit[3].AddYears(-1);
            this.yillarbas[5] = this.yillarbas[4].AddYears(-1);
            this.yillarbit[5] = this.yillarbit[4].AddYears(-1);
            this.yillarbas[6] = this.yillarbas[5].AddYears(-1);
            this.yillarbit[6] = this.yillarbit[5].AddYears(-1);
            this.gercekkatsattar = this.onbtar;
            // anasqldoldur runs before the loop below, which reads anasql to build the per-year
            // queries.
            this.anasqldoldur();
            this.son15val = this.son15.SelectedIndex;
            this.SimuleBastar.EditValue = (object)this.gercekkatsattar.AddMonths(-3);
            this.simpleButton2.Visible = false;
            FrmFiyatAnaliz.filtreint = this.combodetay1.SelectedIndex;
            this.son15.SelectedIndexChanged += new EventHandler(this.Son15_SelectedIndexChanged);
            this.init();
            this.init2();
            Listeler.init();
            this.Filtredeseckonum.Properties.DisplayMember = "Adi";
            this.Filtredeseckonum.Properties.ValueMember = "Id";
            this.Filtredeseckonum.Properties.DataSource = (object)Listeler.konumlar;
            this.Filtredesecpazar.Properties.DisplayMember = "Adi";
            this.Filtredesecpazar.Properties.ValueMember = "Id";
            this.Filtredesecpazar.Properties.DataSource = (object)Listeler.pazarlar;
            this.Filtredeseculke.Properties.DisplayMember = "Adi";
            this.Filtredeseculke.Properties.ValueMember = "Id";
            this.Filtredeseculke.Properties.DataSource = (object)Listeler.ulkeler;
            this.filtredesecacenta.Properties.DisplayMember = "Adi";
            this.filtredesecacenta.Properties.ValueMember = "Id";
            this.filtredesecacenta.Properties.DataSource = (object)Listeler.acentalar;
            this.filtredesecodeme.Properties.DisplayMember = "Adi";
            this.filtredesecodeme.Properties.ValueMember = "Id";
            this.filtredesecodeme.Properties.DataSource = (object)Listeler.odemeler;
            this.lookUpDov.Properties.DisplayMember = "Adi";
            this.lookUpDov.Properties.ValueMember = "Id";
            this.lookUpDov.Properties.DataSource = (object)Listeler.dovizler;
            // Prefers the first currency whose Adi contains "EUR" and falls back to the first
            // entry; if the list is empty, secilidovid keeps its previous value.
            Doviz def = Listeler.dovizler.FirstOrDefault<Doviz>((Func<Doviz, bool>)(d => d.Adi.Contains("EUR"))) ?? Listeler.dovizler.FirstOrDefault<Doviz>();
            if (def != null)
            {
                this.lookUpDov.EditValue = (object)def.Id;
                // secilidovid is the value substituted for cevdov## in every year's query.
                this.secilidovid = (int)this.lookUpDov.EditValue;
            }
            for (int i = 0; i < 7; ++i)
            {
                // The outsql placeholders are replaced only on the first pass, with the current
                // window's dates, because after that they are gone from the string.
                if (i == 0)
                    this.outsql = this.outsql.Replace("ilkgun##", this.yillarbas[i].ToString("yyyy-MM-dd")).Replace("songun##", this.yillarbit[i].ToString("yyyy-MM-dd"));
                // Each year gets its own range, but onbtar## and cevdov## take the same values in
                // all seven queries; dates use the yyyy-MM-dd form.
                this.yilsql[i] = this.anasql.Replace("ilkgun##", this.yillarbas[i].ToString("yyyy-MM-dd")).Replace("songun##", this.yillarbit[i].ToString("yyyy-MM-dd")).Replace("onbtar##", this.onbtar.ToString("yyyy-MM-dd")).Replace("cevdov##", this.secilidovid.ToString());
                this.taskout = this.VerigetirOut(this.outsql);
                this.tasklar[i] = this.Verigetir(this.yilsql[i]);
            }
            // The await lets the click handler yield back to the UI message loop before the
            // results are collected.
            await Task.Delay(1);
            // Pins the Y axis at zero so the charted values are not rescaled to a non-zero
            // minimum.
            this.xyDiagram2.AxisY.WholeRange.MinValue = (object)0;
            this.xyDiagram2.AxisY.VisualRange.MinValue = (object)0;
            for (int i = 0; i < 7; ++i)
            {
                if (i == 0)
                {
                    // The outlist result is awaited once, ahead of the first year's data.
                    this.outlist = await this.taskout;
                }
                this.listler[i] = await this.tasklar[i];
                if (this.listler[i].Count > 0)
                {
                    // The earliest day of year i is moved forward i years so that it lines up with
                    // the current window; for example, with i=2, 2023-01-05 becomes 2025-01-05.
                    DateTime dateTime = this.listler[i].DefaultIfEmpty<FrmFiyatAnaliz.grafilverisi>().Min<FrmFiyatAnaliz.grafilverisi, DateTime>((Func<FrmFiyatAnaliz.grafilverisi, DateTime>)(s => s.gun));
                    DateTime mindateic = dateTime.AddYears(i);
                    dateTime = this.listler[i].DefaultIfEmpty<FrmFiyatAnaliz.grafilverisi>().Max<FrmFiyatAnaliz.grafilverisi, DateTime>((Func<FrmFiyatAnaliz.grafilverisi, DateTime>)(s => s.gun));
                    DateTime maxdateic = dateTime.AddYears(i);
                    dateTime = mindateic;
                    // A null mindate means no year has set it yet, so the first non-empty year
                    // always sets it; after that, only an earlier aligned day replaces it.
                    DateTime? nullable = this.mindate;
                    int num;
                    if (!nullable.HasValue)
                    {
                        num = 1;
                    }
                    else
                    {
                        DateTime valueOrDefault = nullable.GetValueOrDefault();
                        num = dateTime < valueOrDefault ? 1 : 0;
                    }
                    if (num != 0)
                        this.mindate = new DateTime?(mindateic);
                    dateTime = maxdateic;
                    // The same rule applies to maxdate: it keeps the latest aligned day across all
                    // non-empty years.
                    nullable = this.maxdate;
                    int num2;
                    if (!nullable.HasValue)
                    {
                        num2 = 1;
                    }
                    else
                    {
                        DateTime valueOrDefault = nullable.GetValueOrDefault();
                        num2 = dateTime > valueOrDefault ? 1 : 0;
                    }
                    if (num2 != 0)
                        this.maxdate = new DateTime?(maxdateic);
                }
                // All seven results are stored, but only years 0 and 1 are charted here.
                if (i < 2)
                    this.GrafikGetir(i);
            }
        }

        private void FrmFiyatAnaliz_Load(object sender, EventArgs e)
        {
            // Reads the first column of the first row of the CALISMA_TARIHI parameter; if there is
            // no row or the text does not parse, Parse throws.
            DateTime time = DateTime.Parse((string)new baglanti().DataSetAlExternalConnect("select deger from onbparam where kodu = 'CALISMA_TARIHI'").Tables[0].Rows[0][0]);
            this.karstaredit.EditValue = (object)time;
            int year = time.Year;
            // Working dates from September to December move the default window to the next year;
            // for example, 2024-10-15 gives 2025-01-01..2025-12-31, while 2024-08-31 stays on
            // 2024.
            if (time.Month > 8)
                ++year;
            this.KonakTarEdit1.EditValue = (object)new DateTime(year, 1, 1);
            this.KonakTarEdit2.EditValue = (object)new DateTime(year, 12, 31);
        }
    }
}
