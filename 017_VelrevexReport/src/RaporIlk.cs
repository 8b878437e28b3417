using System.Windows.Forms;
using DevExpress.XtraTab;
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Ortak;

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
    }
}
