using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Velrevex.Data.Model.Ortak;

namespace Velrevex.Report
{
    /// <summary>
    /// Names a design of a report query: with no design given a new one is added to the query's
    /// designs, otherwise the given one is renamed; "Varsayılan" makes it the query's default.
    /// </summary>
    public class RaporSqlDizaynEkle : XtraForm
    {
        private readonly TextEdit txtAdi = new TextEdit { Dock = DockStyle.Top };
        private readonly CheckEdit chkVarsayilan = new CheckEdit { Dock = DockStyle.Top, Text = "Varsayılan" };

        public RaporSqlDizaynEkle(RaporSql raporSql, RaporSqlDizayn dizayn)
        {
            Text = dizayn == null ? "Dizayn Ekle" : "Dizayn Düzenle";
            Size = new System.Drawing.Size(350, 150);
            var btnTamam = new SimpleButton { Dock = DockStyle.Bottom, Text = "Tamam" };
            Controls.Add(chkVarsayilan);
            Controls.Add(txtAdi);
            Controls.Add(btnTamam);
            txtAdi.Text = dizayn?.Adi;
            chkVarsayilan.Checked = dizayn?.Varsayilan ?? false;
            btnTamam.Click += (s, e) =>
            {
                if (string.IsNullOrWhiteSpace(txtAdi.Text)) return;
                if (dizayn == null)
                {
                    dizayn = new RaporSqlDizayn { RaporSql = raporSql };
                    raporSql.RaporSqlDizaynlar.Add(dizayn);
                }
                if (chkVarsayilan.Checked)
                    foreach (var d in raporSql.RaporSqlDizaynlar) d.Varsayilan = false;
                dizayn.Adi = txtAdi.Text;
                dizayn.Varsayilan = chkVarsayilan.Checked;
                DialogResult = DialogResult.OK;
            };
        }
    }
}
