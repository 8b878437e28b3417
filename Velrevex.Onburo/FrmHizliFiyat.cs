/*
 * Runs a quick price query for a stay. On load it sets the three date editors to the front-office
 * date and fills the agency and price-location pickers from in-memory data. The checkbox picks the
 * query mode: clearing it shows the location, pax and child inputs and the price-detail tab. The
 * query button reads the editors and runs HizliFiyatSorgula.fiyatBilgi, then binds the returned
 * table to the result grid. In single-location mode it also takes the Rez from the same query
 * object and passes it to the detail user control through fiyatDet.
 */
using Velrevex.Base.Forms;
using Velrevex.Data;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Velrevex.Data.Model;

namespace Velrevex.Onburo
{
    public partial class FrmHizliFiyat : Velrevex.Base.Forms.BaseForm
    {
        /// <summary>
        /// Reservation from the last single-location query; fiyatDet hands it to hesayrUC1.
        /// </summary>
        Rez newRez;
        /// <summary>
        /// Value that GvListe_InitNewRow writes into the Kategori cell of each new grid row.
        /// </summary>
        string[] katlist = null;
        double eski_net_fiyat = 0;
        int periyot_sira = 1;
        DataTable detayTable;
        DataRow yenisatir;
        double net_fiyat = 0;
        double ind_toplam = 0;
        double net_fiyat_toplam = 0;
        /// <summary>
        /// Result table of the last query; it is rebuilt on each button click and bound to
        /// sonucgrid.
        /// </summary>
        DataTable dataTable;

        public FrmHizliFiyat()
        {
            InitializeComponent();

            Load += FrmHizliFiyat_Load;
        }

        private void FrmHizliFiyat_Load(object sender, EventArgs e)
        {
            // Check-in, check-out and sale date all start on the same front-office date, so the
            // initial range has zero nights until the user changes it.
            var tarih = OnburoParams.OnburoTarihi;
            cintarih.EditValue = tarih;
            couttarih.EditValue = tarih;
            satTar.EditValue = tarih;

            velrevexSimpleButton1.Click += VelrevexSimpleButton1_Click;

            sonucgrid.gvListe.OptionsView.ShowAutoFilterRow = false;
            sonucgrid.gvListe.InitNewRow += GvListe_InitNewRow;

            // Only records whose Silinmis flag is false are offered; Id is the stored value and
            // Adi is the shown text.
            var acentalist = Velrevex.Interface.Data.ReadRam<Acenta>(x => x.Silinmis == false).ToList();
            acentaLook.Properties.DataSource = acentalist;
            acentaLook.Properties.DisplayMember = "Adi";
            acentaLook.Properties.ValueMember = "Id";
            acentaLook.Properties.PopulateColumns();
            // PopulateColumns creates a column for every property, so this loop hides all of them
            // and then shows only name and code.
            foreach (LookUpColumnInfo col in acentaLook.Properties.Columns)
            {
                col.Visible = false;

                if (col.FieldName == "Adi" || col.FieldName == "Kodu")
                    col.Visible = true;
            }

            var konumlist = Velrevex.Interface.Data.ReadRam<FiyatKonum>(x => x.Silinmis == false).ToList();
            fiyatkonumLook.Properties.DataSource = konumlist;
            fiyatkonumLook.Properties.DisplayMember = "Adi";
            fiyatkonumLook.Properties.ValueMember = "Id";
            fiyatkonumLook.Properties.ForceInitialize();
            fiyatkonumLook.Properties.PopulateColumns();
            foreach (LookUpColumnInfo col in fiyatkonumLook.Properties.Columns)
            {
                col.Visible = false;

                if (col.FieldName == "Adi" || col.FieldName == "Kodu")
                    col.Visible = true;
            }

            // The checkbox starts checked in the designer, where the detail group and detail tab
            // also start hidden, so this handler only reacts to later changes.
            butunFiyatCheck.CheckedChanged += ButunFiyatCheck_CheckedChanged;
        }

        private void ButunFiyatCheck_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecked means a single-location query, which needs the location, pax and child
            // inputs and shows the tab that fiyatDet fills.
            if (butunFiyatCheck.Checked == false)
            {
                layoutControlGroup1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlGroup4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                layoutControlGroup1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlGroup4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        private void GvListe_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            sonucgrid.gvListe.SetRowCellValue(e.RowHandle, sonucgrid.gvListe.Columns["Kategori"], katlist);
        }

        private void VelrevexSimpleButton1_Click(object sender, EventArgs e)
        {
            dataTable = null;
            sonucgrid.DataSource = null;
            dataTable = new DataTable();

            // Convert.ToDateTime gives DateTime.MinValue for a null EditValue, and Convert.ToInt32
            // gives 0, so an empty agency picker sends agency id 0.
            var cin = Convert.ToDateTime(cintarih.EditValue);
            var cout = Convert.ToDateTime(couttarih.EditValue);
            var satis = Convert.ToDateTime(satTar.EditValue);

            var acenta_id = Convert.ToInt32(acentaLook.EditValue);

            if (butunFiyatCheck.Checked == true)
                getFiyatKonum(cin, cout, satis, acenta_id, true);
            else
                getFiyatKonum(cin, cout, satis, acenta_id, false);
        }

        /// <summary>
        /// Call this only after getFiyatKonum has set newRez; otherwise the control receives null
        /// or a stale reservation.
        /// </summary>
        public void fiyatDet()
        {
            hesayrUC1.Rez = newRez;
        }

        /// <summary>
        /// Tarih aralığı ve acentaya göre fiyat bilgilerini sorgular ve sonuç tablosuna yükler.
        /// </summary>
        /// <param name="cin">Giriş Tarihi</param>
        /// <param name="cout">Çıkış Tarihi</param>
        /// <param name="satis">Satış Tarihi</param>
        /// <param name="acentaId">Acenta id</param>
        /// <param name="butunKonum">Bütün fiyat konumları sorgulansın mı</param>
        public void getFiyatKonum(DateTime cin, DateTime cout, DateTime satis, int acentaId, bool butunKonum)
        {
            // These are read in both modes but passed only when butunKonum is false; the
            // all-locations call sends 0 for each. Example: no location chosen gives fkId 0.
            var fkId = Convert.ToInt32(fiyatkonumLook.EditValue);
            var pax = Convert.ToInt32(paxtxt.EditValue);
            var chi = Convert.ToInt32(chitxt.EditValue);

            Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other.HizliFiyatSorgula hizlifiyatsorgula = new Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other.HizliFiyatSorgula();

            if (butunKonum == true)
                this.dataTable = hizlifiyatsorgula.fiyatBilgi(cin, cout, satis, acentaId, butunKonum, 0, 0, 0, null, null, false, null);
            else
            { 
                this.dataTable = hizlifiyatsorgula.fiyatBilgi(cin, cout, satis, acentaId, butunKonum, fkId, pax, chi, null, null, false, null);
                newRez = new Rez();
                // GetRez is called on the same HizliFiyatSorgula instance that just ran
                // fiyatBilgi, and the result replaces the empty Rez created on the line above.
                newRez = hizlifiyatsorgula.GetRez();
                fiyatDet();
            }

            sonucgrid.DataSource = dataTable;

            // Adds one text-edit column per data column, captioned with that column's name, each
            // placed at visible index 0 with width 25.
            foreach (var columnName in dataTable.Columns)
            {
                var column = new GridColumn();
                column.Caption = columnName.ToString();
                column.ColumnEdit = new RepositoryItemTextEdit();
                column.VisibleIndex = 0;
                column.Width = 25;
                sonucgrid.gvListe.Columns.Add(column);
            }
            // Row-wide rule tied to the first grid column: a row turns light green and bold when
            // its Kategori value contains the character '0'.
            var formatrule = new DevExpress.XtraGrid.GridFormatRule();
            var conditionRule = new FormatConditionRuleExpression();

            formatrule.ApplyToRow = true;
            formatrule.Column = sonucgrid.gvListe.Columns[0];
            conditionRule.PredefinedName = "Red Bold Text";

            conditionRule.Expression = "Contains([Kategori], '0') ";
            conditionRule.Appearance.BackColor = Color.LightGreen;
            conditionRule.Appearance.Font = new Font(conditionRule.Appearance.Font, FontStyle.Bold);
            formatrule.Rule = conditionRule;
            this.sonucgrid.gvListe.FormatRules.Add(formatrule);
            // Columns are rebuilt from the bound table and then sized to fit their content.
            this.sonucgrid.gvListe.PopulateColumns();
            this.sonucgrid.gvListe.BestFitColumns();
        }
    }
}
