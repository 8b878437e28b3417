/*
 * Finds the receipt printer for the bill's department, loads that printer's saved report design,
 * binds the bill to it and prints it. ReceiptPrint reads the printer link through the context held
 * by PosCommonWorks, then calls SetXtraReportDataSourceForPrintReceipt before printing.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using DevExpress.XtraReports.UI;
using Velrevex.Data.Model.Pos;
using Velrevex.Data.Model.Services.POSServices;
using Velrevex.Interface;

namespace Velrevex.Pos
{
    /// <summary>
    /// Prints POS receipts: the receipt design (PosYaziciDizayn) that the bill's department links
    /// to an Adisyon printer (PosYaziciBaglanti) is filled with the bill and sent to that printer.
    /// </summary>
    public class PosPrintService
    {
        private readonly PosCommonWorks _PosCommonWorks;

        public PosPrintService() : this(new PosCommonWorks(new Data.Context.VelrevexContext()))
        {
        }

        public PosPrintService(PosCommonWorks posCommonWorks)
        {
            _PosCommonWorks = posCommonWorks;
        }

        public void SetXtraReportDataSourceForPrintReceipt(XtraReport rapor, PosSipAnaView posSipAnaView)
        {
            // The report is bound to a one-item list, so the design's fields read the bill as its
            // single row.
            rapor.DataSource = new List<PosSipAnaView> { posSipAnaView };
        }

        public void ReceiptPrint(PosSipAnaView posSipAnaView)
        {
            // A bill with no table gives a null department id.
            var depId = posSipAnaView.PosSipAna.PosMasa?.PosDepId;
            // Only the first matching link is used, and no order is set, so with several Adisyon
            // links for a department the one chosen is not fixed.
            var baglanti = _PosCommonWorks.GetContext.Set<PosYaziciBaglanti>()
                .Where(x => x.Silinmis == false && x.PosDepId == depId && x.PosYaziciTipi == PosYaziciTipi.Adisyon)
                .Select(x => new { x.PosYazicilar.Adi, x.PosYaziciDizayn.DizaynXml }).FirstOrDefault();
            // Both a missing link and a link whose design has no XML show the message and print
            // nothing.
            if (baglanti?.DizaynXml == null)
            {
                AnaForm.ShowMessageBox("Departmana Bağlı Adisyon Yazıcısı Bulunamadı");
                return;
            }
            var rapor = new XtraReport();
            // The design text is turned into UTF-8 bytes because LoadLayoutFromXml reads from a
            // stream.
            using (var ms = new MemoryStream(Encoding.UTF8.GetBytes(baglanti.DizaynXml)))
                rapor.LoadLayoutFromXml(ms, true);
            SetXtraReportDataSourceForPrintReceipt(rapor, posSipAnaView);
            // The printer's name (Adi) is the Windows printer the job goes to.
            rapor.Print(baglanti.Adi);
        }
    }
}
