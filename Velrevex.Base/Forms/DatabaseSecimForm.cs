/*
 * Lists the saved connection settings read from the current user's registry, leaving out those
 * marked Silinmis. The chosen entry's Id goes into Uid, and the dialog closes with OK, either by
 * the Seç button or by a double-click.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.Win32;
using Velrevex.Data;
using Velrevex.Data.Model.Ortak;

namespace Velrevex.Base.Forms
{
    /// <summary>
    /// Lets the user pick one of the saved database connections; OK leaves its Id in Uid.
    /// </summary>
    public class DatabaseSecimForm : XtraForm
    {
        public string Uid { get; set; }
        public ListBoxControl lstBaglantilar = new ListBoxControl();
        public SimpleButton btnSec = new SimpleButton();

        public DatabaseSecimForm()
        {
            Text = "Veritabanı Seçimi";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new System.Drawing.Size(320, 260);
            lstBaglantilar.Dock = DockStyle.Fill;
            lstBaglantilar.DisplayMember = "Adi";
            lstBaglantilar.ValueMember = "Id";
            // The list is read once, in the constructor, so it shows the registry as it was when
            // the form was created.
            lstBaglantilar.DataSource = Class2Registry.LoadFromRegistryGeneric<BaglantiAyarlar>(Registry.CurrentUser, true, "Önbüro")
                .Where(s => s.Silinmis == false).ToList();
            // A double-click runs the same handler as the Seç button.
            lstBaglantilar.DoubleClick += BtnSec_Click;
            btnSec.Text = "Seç";
            btnSec.Dock = DockStyle.Bottom;
            btnSec.Click += BtnSec_Click;
            Controls.Add(lstBaglantilar);
            Controls.Add(btnSec);
        }

        private void BtnSec_Click(object sender, EventArgs e)
        {
            var secilen = lstBaglantilar.SelectedItem as BaglantiAyarlar;
            // With nothing selected, the click does nothing: Uid keeps its old value and the form
            // stays open.
            if (secilen == null) return;
            Uid = secilen.Id;
            DialogResult = DialogResult.OK;
        }
    }
}
