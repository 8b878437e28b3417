using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTab;
using Velrevex.Base.Forms;
using Velrevex.Data.Context;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;

namespace Velrevex.Report
{
    /// <summary>
    /// Runs one report in its own window: the filter frame of the report (RaporFrame) on the
    /// first tab, the result (Ekran) on the next.
    /// </summary>
    public class RaporIlk : BaseForm
    {
        public RaporIlk(Rapor rapor)
        {
            Text = rapor.Adi;
            Size = new System.Drawing.Size(1000, 700);
            var xtab = new XtraTabControl { Dock = DockStyle.Fill };
            Controls.Add(xtab);
            var sayfa = new XtraTabPage();
            new RaporFrame(xtab, sayfa, rapor.Id);
            xtab.TabPages.Add(sayfa);
        }

        /// <summary>
        /// Runs the report of code "RaporKodu" unseen, for the services that mail it (automatic
        /// proformas, the upgrade report): its queries with its filters' first values and the tags
        /// of "Ekparam" put in, as the filter frame runs them. Their data sets are left in
        /// RenvivelParam's "RaporSqlDataSet"; with "Tip" 4 the report, exported as "ExportType"
        /// with its first design, in "ExportMemoryStream".
        /// </summary>
        public RaporIlk(IRenvivelParam parametreler)
        {
            RenvivelParam = parametreler;
            string kodu = parametreler.GetParam("RaporKodu") as string;
            Rapor rapor = Interface.Data.ReadRam<Rapor>(x => x.Kodu == kodu && !x.Silinmis).First();
            var frame = new RaporFrame(this, rapor.Id);
            frame.FiltreDegerleriniAl();
            new RaporFiltreHelper(rapor.Id).RaporSql(rapor.Id);
            frame.SqlCevirSalih(parametreler.GetParam("Ekparam"));
            var setler = FiltreForm.ListRpSql.OrderBy(s => s.Sira).Select(s => baglanti.staticbag.DataSetAl(s.RaporSql)).ToList();
            parametreler.PutParam("RaporSqlDataSet", setler);
            if (Convert.ToInt32(parametreler.GetParam("Tip")) != 4) return;
            var ayar = new VaytpeycmngSettings
            {
                Tipi = WhitePageTip.DesignOld,
                RaporId = rapor.Id,
                DataSource = setler.First().Tables[0],
                Export = true,
                ExportType = (ReportExportType)parametreler.GetParam("ExportType")
            };
            new Vaytpeycmng(ayar);
            parametreler.PutParam("ExportMemoryStream", ayar.ExportMemoryStream);
        }
    }
}
