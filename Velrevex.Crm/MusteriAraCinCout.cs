/*
 * Searches for guests whose reservation falls inside a check-in/check-out date window and whose
 * name contains the typed text, then lets the user pick one row. BtnAra_Click checks the text,
 * calls MisafirAra to query and filter, and binds the resulting list to the grid. Clicking a row's
 * link stores that row in FormResult and closes the form with OK, while Vazgeç clears FormResult
 * and closes it with Cancel. Callers read FormResult after the dialog returns.
 */
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Crm.Views;
using Velrevex.Data.Model.Onburo;
using Velrevex.DesktopUtil;
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Velrevex.Crm 
{
    public partial class MusteriAraCinCout : BaseForm
    {
        #region Props
        /// <summary>
        /// Stays null until a row link is clicked, and is reset to null on cancel.
        /// </summary>
        public MusteriAraView FormResult { get; set; } = null;
        #endregion

        #region Constructors
        public MusteriAraCinCout()
        {
            InitializeComponent();
            this.Text = "Misafir Ara";

            this.btnAra.Click += BtnAra_Click;

            // This column only hosts the hyperlink editor added below, which shows its NullText
            // "Seçim" in cells that have no value.
            this.gridView1.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn
            {
                Name = "Oda Seç",
                Caption = "Sec",
                FieldName = "Secim",
                VisibleIndex = 99,
            });
            DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit ItemFnk = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            ItemFnk.NullText = "Seçim";
            ItemFnk.Click += SecBtn_Click;
            // Every designer column has editing turned off, so this column alone is made editable
            // to let the hyperlink editor raise Click.
            this.gridView1.Columns["Secim"].OptionsColumn.AllowEdit = true;
            this.gridView1.Columns["Secim"].ColumnEdit = ItemFnk;
            ActiveControl = txtAra;
            // Both bounds start on the same date, so the first search only matches reservations
            // that check in on or after that date and check out on or before it.
            this.dtCin.EditValue = OnburoParams.OnburoTarihi;
            this.dtCout.EditValue = OnburoParams.OnburoTarihi;
        }
        #endregion

        #region Events
        private void SimpleButton1_Click(object sender, EventArgs e)
        {
            this.FormResult = null;
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
        #endregion
        #region Functions
        private void BtnAra_Click(object sender, EventArgs e)
        {
            // A null or empty search text shows a warning and runs no query.
            if (((txtAra.EditValue != null) && (!string.IsNullOrEmpty(txtAra.EditValue.ToString()))))
            {
                splashScreenManager1.ShowWaitForm();
                List<MusteriAraView> dtTable = MisafirAra(txtAra.EditValue.ToString());
                musteriAraViewBindingSource.DataSource = dtTable;
                splashScreenManager1.CloseWaitForm();
            }
            else
                Velrevex.Interface.GenelStaticler.UserMessages.MesajVer("Aranacak Misafir İçin Ad Soyad yada Ad Soyadının Bir Bölümünü Girin",
                    RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Warning);
        }
        void SecBtn_Click(object sender, EventArgs e)
        {
            // The `as` cast yields null if the focused row is not a MusteriAraView.
            MusteriAraView mtr = gridView1.GetRow(gridView1.FocusedRowHandle) as MusteriAraView;
            FormResult = mtr;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        List<MusteriAraView> MisafirAra(string aranacakAd)
        {
            if (!string.IsNullOrEmpty(aranacakAd))
            {
                // A date cleared with the Delete button leaves EditValue null, and
                // Convert.ToDateTime(null) gives DateTime.MinValue, so the check-in bound becomes
                // open. A cleared check-out bound matches almost nothing.
                DateTime cinTarihi = Convert.ToDateTime(this.dtCin.EditValue);
                DateTime coutTarihi = Convert.ToDateTime(this.dtCout.EditValue);
                string arananAdBuyuk = aranacakAd.ToUpperInvariant();

                // The query keeps only undeleted rows at every level, reservations in status Cin
                // or Cout, and rows with a room and Gun equal to NullDay. The include paths load
                // Musteri, Rez and Oda, which the name filter and the projection read.
                List<GecelemeMusteri> gecelenenler = Velrevex.Interface.Data.ReadSrv<GecelemeMusteri>(x =>
                x.Geceleme.Rez.CinTarih >= cinTarihi.Date && x.Silinmis == false && x.Geceleme.Silinmis == false && x.Geceleme.Rez.Silinmis == false
                     && x.Geceleme.Rez.CoutTarih <= coutTarihi.Date && ((x.Geceleme.Rez.Status == TipRezStatus.Cin ||
                                x.Geceleme.Rez.Status == TipRezStatus.Cout)) && x.Geceleme.Oda != null && x.Geceleme.Gun == GenelStaticler.NullDay,
                                new string[] { "Musteri", "Geceleme.Rez", "Geceleme.Oda" }, null);

                // The name filter runs in memory after the date query: the search text and the
                // stored name are both upper-cased with the invariant culture, so the substring
                // test ignores case.
                var gecelenenAramaSonuc = gecelenenler.
                    Where(x => x.Musteri.Adsoyad.ToUpperInvariant().Contains(arananAdBuyuk));
                List<MusteriAraView> dt = gecelenenAramaSonuc.Select(snc => new MusteriAraView
                {
                    Ad = snc.Musteri.Ad,
                    Soyad = snc.Musteri.Soyadi,
                    Cintarih = snc.Geceleme.Rez.CinTarih,
                    Couttarih = snc.Geceleme.Rez.CoutTarih,
                    DogumTarihi = snc.Musteri.DogumTarihi,
                    MusteriId = snc.MusteriId,
                    OdaAdi = snc.Geceleme.Oda.Adi,
                    OdaId = snc.Geceleme.OdaId,
                    RezId = (int)snc.Geceleme.RezId,
                    RezTipi = snc.Geceleme.Rez.Status
                }).ToList();
                return dt;
            }
            else
                return null;
        }
        #endregion
    }
}
