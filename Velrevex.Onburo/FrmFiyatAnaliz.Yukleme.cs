/*
 * Reads the working date from the onbparam table, fills the filter and currency lookups, then
 * starts seven queries (one per entry of yillar) plus a separate query from outsql. It then awaits
 * them in order. Each year's rows widen a shared min/max date range after being shifted forward by
 * the year's index. The first two years are charted, and the remaining setup runs on the form's
 * thread once all results are in.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Velrevex.Base.Forms;
using DevExpress.XtraBars;
using System.Threading.Tasks;
using Velrevex.Data;
using Velrevex.Data.Context;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Ortak;
using Velrevex.DesktopUtil;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;
using DevExpress.XtraPivotGrid;
using Velrevex.Extensions;
using Velrevex.Interface;
using Form = DevExpress.XtraEditors.XtraForm;

namespace Velrevex.Onburo
{
    public partial class FrmFiyatAnaliz : BaseForm
    {
        private async void FrmFiyatAnaliz_Load(object sender, EventArgs e)
        {
            // Takes the first cell of the first row: if the query returns no rows, or the value is
            // not a string DateTime.Parse accepts, the load throws here and nothing below runs.
            object onbtaroku = new baglanti().DataSetAlExternalConnect("select deger from onbparam where kodu = 'CALISMA_TARIHI'").Tables[0].Rows[0][0];
            gercekkatsattar = DateTime.Parse((string)onbtaroku);
            // onbtar starts out equal to the working date and is written into every year's query
            // as yyyy-MM-dd.
            onbtar = gercekkatsattar;
            anasqldoldur();



            son15val = son15.SelectedIndex;
            // AddMonths clamps to the last valid day, so a working date on the 31st can land on a
            // shorter month's final day.
            SimuleBastar.EditValue = gercekkatsattar.AddMonths(-3);
            simpleButton2.Visible = false;
            filtreint = combodetay1.SelectedIndex;
            son15.SelectedIndexChanged += this.Son15_SelectedIndexChanged;

            init();
            init2();
            Listeler.init();
            Filtredeseckonum.Properties.DisplayMember = "Adi";
            Filtredeseckonum.Properties.ValueMember = "Id";
            Filtredeseckonum.Properties.DataSource = Listeler.konumlar;

            Filtredesecpazar.Properties.DisplayMember = "Adi";
            Filtredesecpazar.Properties.ValueMember = "Id";
            Filtredesecpazar.Properties.DataSource = Listeler.pazarlar;

            Filtredeseculke.Properties.DisplayMember = "Adi";
            Filtredeseculke.Properties.ValueMember = "Id";
            Filtredeseculke.Properties.DataSource = Listeler.ulkeler;

            filtredesecacenta.Properties.DisplayMember = "Adi";
            filtredesecacenta.Properties.ValueMember = "Id";
            filtredesecacenta.Properties.DataSource = Listeler.acentalar;


            filtredesecodeme.Properties.DisplayMember = "Adi";
            filtredesecodeme.Properties.ValueMember = "Id";
            filtredesecodeme.Properties.DataSource = Listeler.odemeler;

            lookUpDov.Properties.DisplayMember = "Adi";
            lookUpDov.Properties.ValueMember = "Id";
            lookUpDov.Properties.DataSource = Listeler.dovizler;
            // Prefers the first currency whose name contains EUR and otherwise the first in the
            // list; with an empty list the lookup stays unset and secilidovid keeps its earlier
            // value.
            var def = Listeler.dovizler.FirstOrDefault(d => d.Adi.Contains("EUR")) ?? Listeler.dovizler.FirstOrDefault();
            if (def != null)
            {
                lookUpDov.EditValue = def.Id;
                secilidovid = (int)lookUpDov.EditValue;
            }

            for (int i = 0; i < 7; i++)
            {
                if (i == 0)
                {
                    // Done only on the first pass because the placeholders are gone after one
                    // replacement; both day placeholders receive the same year value.
                    outsql = this.outsql.Replace("ilkgun##", this.yillar[i].ToString()).Replace("songun##", this.yillar[i].ToString());
                }
                this.yilsql[i] = this.anasql.Replace("ilkgun##", this.yillar[i].ToString()).Replace("songun##", this.yillar[i].ToString()).Replace("onbtar##", this.onbtar.ToString("yyyy-MM-dd")).Replace("cevdov##", secilidovid.ToString());
                taskout = VerigetirOut(this.outsql);
                // The task is stored without awaiting, so all seven queries can be in flight
                // together.
                this.tasklar[i] = this.Verigetir(this.yilsql[i]);
            }

            // The loop above only starts the queries; yielding here lets them run, and
            // ConfigureAwait(false) means the rest of this method may resume off the UI thread,
            // so the chart's axis is set through Ekranİslem.
            await Task.Delay(1).ConfigureAwait(false);

            Ekranİslem(() => { this.xyDiagram2.AxisY.WholeRange.MinValue = 0; this.xyDiagram2.AxisY.VisualRange.MinValue = 0; });
                for (int i = 0; i < 7; i++)
                {

                    if (i==0)
                        outlist = await taskout;
                    listler[i] = await tasklar[i];
                    if (listler[i].Count>0)
                    {
                        // AddYears(i) moves each year's dates forward by its index, so a row from
                        // the list at index 2 is compared two years later, putting every year on
                        // one shared timeline.
                        DateTime mindateic = listler[i].DefaultIfEmpty().Min(s => s.gun).AddYears(i);
                        DateTime maxdateic = listler[i].DefaultIfEmpty().Max(s => s.gun).AddYears(i);
                        if (mindate == null || mindateic < mindate) mindate = mindateic;
                        if (maxdate == null || maxdateic > maxdate) maxdate = maxdateic;

                    }
                    // Only the lists at indexes 0 and 1 are charted during loading.
                    if (i < 2) this.GrafikGetir(i);
                }
            // With the years read and charted, the filters, the currency and the chart's mouse
            // handlers are attached (initek), on the form's thread, after the charts' refresh.
            Ekranİslem(initek);
        }
    }
}
