/*
 * Edits one SQL entry of a report and the designs that shape how its result is shown. The form
 * loads the entry into its controls, and a design is then picked in lookDizayn. Each design change
 * rebuilds two grids from that design: one for the design's columns and one for its colour rules.
 * Column rows are added by running the SQL text, deletions only set Silinmis flags, and saving
 * writes the controls back into a new or existing RaporSql object held by the parent Rapor. The
 * same design objects also feed the white-page screen, opened from a button or through the
 * IDokumanYazdir methods.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPivotGrid;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using Velrevex.Data.Context;
using System.Data;
using Velrevex.Base.Components;

namespace Velrevex.Report
{
    public partial class RaporEditSql : Velrevex.Base.Forms.BaseForm, IDokumanYazdir
    {
        //Degiskenler
        Rapor gRapor; // Ana Rapore ulaşabilmek icin
        /// <summary>
        /// Stays null in add mode until RaposqlKaydet stores the new entry here, so later column
        /// loads and saves act on that one object instead of adding a second one.
        /// </summary>
        RaporSql gRaporSql; // eğer güncelleme yapılacaksa geliyor. boş değilse
        /// <summary>
        /// Holds the entry built by RaposqlKaydet; gRaporSql then points to the same object.
        /// </summary>
        RaporSql rpsql;
        /// <summary>
        /// Shared static connection; btnKolon_Click runs the editor's SQL text through it to learn
        /// the result's column names.
        /// </summary>
        public static baglanti bag = baglanti.staticbag;
        //Degiskenler

        #region Sinif
        public class KolonOzellik
        {
            /// <summary>
            /// Names a property of the bound row type; only properties listed this way stay visible
            /// in a grid, under CaptionName.
            /// </summary>
            public string FieldName { get; set; }     // Kolon Adı
            public string CaptionName { get; set; }     // Başlığı
            /// <summary>
            /// When true the grid column becomes read-only, as with the column name Adi.
            /// </summary>
            public bool Kilitle { get; set; }      // Kilitle kolon seçilemez
            /// <summary>
            /// Only gridRenkKolon applies this; a value of 0 leaves the grid's own width unchanged.
            /// </summary>
            public int Genislik { get; set; }           // Genislik
        }
        #endregion
        /// <summary>
        /// Builds the controls only, so gRapor and gRaporSql stay null and RaporYukle is not run,
        /// which leaves cmbGridTipi without items.
        /// </summary>
        public RaporEditSql()
        {
            InitializeComponent();
        }
       
        /// <summary>
        /// Rapor is the owner that receives a new entry; RprSql is null when adding and the
        /// existing entry when editing. RaporYukle runs after InitializeComponent because it writes
        /// into the controls.
        /// </summary>
        public RaporEditSql(Rapor Rapor, RaporSql RprSql)
        {
            InitializeComponent();
            gRapor = Rapor;
            gRaporSql = RprSql;
            RaporYukle();
        }
        public void RaporYukle()
        {
            // The items are the enum values themselves; the combo text is later turned back into
            // the enum with Enum.Parse, so it must match a member name.
            cmbGridTipi.Properties.Items.AddRange(Enum.GetValues(typeof(SqlRaporTuru)));
            if (gRaporSql != null)//Düzenle butonuna basılarak gelirse
            {
                richSql.Text = gRaporSql.Sql;
                txtRaporBaslik.Text = gRaporSql.Adi;
                chckGpanel.Checked = gRaporSql.GroupPanel;
                chckGtoplam.Checked = gRaporSql.GroupAltToplam;
                chckSatirBazinda.Checked = gRaporSql.GroupSatirBazinda;
                // Convert.ToBoolean maps a null to false, so when a stored pivot flag is null its
                // box comes up unchecked.
                chckSatirGizle.Checked = Convert.ToBoolean(gRaporSql.PivotSatirTotalGizle);
                chckSutunGizle.Checked = Convert.ToBoolean(gRaporSql.PivotSutunTotalGizle);
                chckSatirTGizle.Checked = Convert.ToBoolean(gRaporSql.PivotSatirTopGizle);
                chckSutunTGizle.Checked = Convert.ToBoolean(gRaporSql.PivotSutunTopGizle);
                txtSira.Text = gRaporSql.Sira.ToString();
                // Without a stored type the combo text stays empty, and gridKolon later turns it
                // into "Grid".
                if (gRaporSql.SqlRaporTuru != null)
                    cmbGridTipi.Text = Enum.GetName(typeof(SqlRaporTuru), gRaporSql.SqlRaporTuru).ToString();
                // Only in edit mode is typing into the combo blocked; in add mode a typed text
                // that is not an enum name makes Enum.Parse fail in the save and grid methods.
                cmbGridTipi.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;

                // lookDizayn has no data source yet because it is filled in RaporEditSql_Load, so
                // both calls return when no design row is selected; the grids fill once
                // ComboDizaynDoldur sets EditValue and lookDizayn_EditValueChanged fires.
                gridKolon();
                gridRenkKolon();
            }
        }

        /// <summary>
        /// Adds a "Kopyala" button at run time and wires it to BtnDizaynDuzenle_Click (capital B),
        /// which differs from the designer-wired btnDizaynDuzenle_Click. With no Location set, the
        /// button sits at panel4's top-left.
        /// </summary>
        private void RaporEditSql_Load(object sender, EventArgs e)
        {
            VelrevexSimpleButton button = new VelrevexSimpleButton();
            button.Text = "Kopyala";
            button.Click += BtnDizaynDuzenle_Click;
            panel4.Controls.Add(button);
            // Runs here instead of in the constructor, so the design list is filled after the
            // form's state has been set.
            ComboDizaynDoldur();
        }
       
        private void btnWhitePageAc_Click(object sender, EventArgs e)
        {
            IRenvivelParam param = new BasitParams();
            // raporsql den datayi çekticek
            var raporId = gRaporSql?.Rapor?.Id ?? gRapor.Id;
            RaporFiltreHelper helper = new RaporFiltreHelper(raporId);
            helper.RaporSql(raporId);

            // A bare Form is created only to host the RaporFrame; it is never shown here.
            Form form = new Form();
            RaporFrame frame = new RaporFrame(form, raporId);
            // The second helper call and SqlCevirSalih run only when FiltreDegerleriniAl returns
            // true.
            if (frame.FiltreDegerleriniAl())
            {
                RaporFiltreHelper helper2 = new RaporFiltreHelper(raporId);
                helper2.RaporSql(raporId);
                frame.SqlCevirSalih(null);
            }
            VaytpeycmngSettings vaytpeycmngSettings = new VaytpeycmngSettings();
            // Takes the SQL from the first entry of the static FiltreForm.ListRpSql and runs it;
            // only the first result table becomes the data source. On an empty list FirstOrDefault
            // gives null, and reading RaporSql from it then throws.
            vaytpeycmngSettings.DataSource = baglanti.staticbag.DataSetAl(FiltreForm.ListRpSql.FirstOrDefault().RaporSql).Tables[0];// gevnerik datasource tanimi
            vaytpeycmngSettings.Tipi = WhitePageTip.Basic;
            vaytpeycmngSettings.Islem = WhitePageIslem.Saydir;
            // The selected design may be null if nothing is picked in lookDizayn.
            RaporSqlDizayn defDizayn = (RaporSqlDizayn)lookDizayn.GetSelectedDataRow();
            vaytpeycmngSettings.RaporSqlDizayn = defDizayn;

            IRenvivelParam par = new BasitParams();
            // The opened form is stored in par under "Form"; par is passed by ref, so IcFormAc can
            // also write to it.
            par.PutParam("Form", Velrevex.Interface.EnBaseModel.IcFormAc("Vaytpeycmng", vaytpeycmngSettings, ref par));//3.katman
        }

        /// <summary>
        /// Copies into the selected design every column of the first design whose RaporSqlId
        /// matches this entry, unless a column with the same Adi is already there. Example: that
        /// design has A, B and C and the selected one has A, so B and C are cloned and added, and
        /// the design is saved once after each addition.
        /// </summary>
        private void BtnDizaynDuzenle_Click(object sender, EventArgs e)
        {
            RaporSqlDizayn dizayn = (RaporSqlDizayn)lookDizayn.GetSelectedDataRow(); //aktif dizaynı getir
            if (gRaporSql == null)
                return;
            // ReadRam is filtered only by RaporSqlId, so the first matching design is used as the
            // source even when it is the selected one.
            RaporSqlDizayn defDizayn = Velrevex.Interface.Data.ReadRam<RaporSqlDizayn>(s => s.RaporSqlId == gRaporSql.Id).FirstOrDefault();// aktif dizaynı getir
            if (defDizayn == null)
                return;

            List<RaporSqlDizaynKolon> defdizKol = Velrevex.Interface.Data.ReadRam<RaporSqlDizaynKolon>(rKol => rKol.RaporSqlDizaynId == defDizayn.Id);//default dizaynlari getir
            foreach (var defdiz in defdizKol)//eksik kolonlari eklemek icin veritabanindaki tum kolonlari dondurur
            {
                // aktif olana eklenmemiş default kolonlari ekler
                var y = dizayn.RaporSqlDizaynKolonlar.Where(s => s.Adi == defdiz.Adi);
                // The name check does not look at Silinmis, so a soft-deleted column with the same
                // name also blocks the copy.
                if (y.Count() != 0)
                    continue;
                RaporSqlDizaynKolon kol = new RaporSqlDizaynKolon();
                kol = (RaporSqlDizaynKolon)defdiz.Clone();
                // The clone keeps every value except its key, which is reset so it is not saved
                // over the source row.
                kol.Id = 0;
                dizayn.RaporSqlDizaynKolonlar.Add(kol);
                IRenvivelParam param = new BasitParams();
                dizayn.IKaydetRun(ref param);
            }
        }

        /// <summary>
        /// Checks run in order: Sira must parse as an int, then the title must not be empty. Only
        /// when both pass is the entry written and the form closed, and neither branch writes to
        /// the database in this class.
        /// </summary>
        private void btnKaydet_Click(object sender, EventArgs e)
        {
            int result = 0;
            if (!(int.TryParse(txtSira.Text, out result)))
            {
                MessageBox.Show("Lütfen Rapor Sirası Giriniz!", "Velrevex Report", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (string.IsNullOrEmpty(txtRaporBaslik.Text))
            {
                MessageBox.Show("Lütfen Rapor Başlığını Giriniz!", "Velrevex Report", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // gRaporSql is already set if btnKolon_Click ran first in add mode, so the entry
                // it created is updated here instead of being added to gRapor a second time.
                if (this.gRaporSql == null)//ekleme mi düzenleme mi?
                    RaposqlKaydet();
                else
                    RaposqlDuzenle();
                this.Close();
            }
        }
        /// <summary>
        /// Copies every control into a new RaporSql, appends it to gRapor.RaporSqller and makes it
        /// the current entry.
        /// </summary>
        public void RaposqlKaydet()
        {
            rpsql = new RaporSql();
            rpsql.Sql = richSql.Text;
            rpsql.Adi = txtRaporBaslik.Text;
            rpsql.GroupPanel = chckGpanel.Checked;
            rpsql.GroupAltToplam = chckGtoplam.Checked;
            rpsql.GroupSatirBazinda = chckSatirBazinda.Checked;
            rpsql.PivotSatirTotalGizle = chckSatirGizle.Checked;
            rpsql.PivotSutunTotalGizle = chckSutunGizle.Checked;
            rpsql.PivotSatirTopGizle = chckSatirTGizle.Checked;
            rpsql.PivotSutunTopGizle = chckSutunTGizle.Checked;
            try
            {
                // A combo text that is not an enum name (an empty one as well) makes Enum.Parse
                // throw ArgumentException; the message is shown, SqlRaporTuru keeps its default
                // value, and saving goes on.
                rpsql.SqlRaporTuru = (SqlRaporTuru)Enum.Parse(typeof(SqlRaporTuru), cmbGridTipi.Text);
            }
            catch (Exception ex)
            {
                Velrevex.Interface.GenelStaticler.UserMessages.MesajVer("Sql Rapor Türü Hatası! " + ex.Message, RenvivelMessageBoxButtons.Ok, RenvivelMessageBoxIcon.Warning); ;
            }
            int result = 0;
            // This path can be reached from btnKolon_Click without validation; a failed parse
            // leaves result at 0, so "abc" is stored as Sira 0.
            int.TryParse(txtSira.Text, out result);
            rpsql.Sira = result;
            gRapor.RaporSqller.Add(rpsql);
            gRaporSql = rpsql;

        }
        /// <summary>
        /// Same field mapping as RaposqlKaydet, but it writes into the existing entry and adds
        /// nothing to gRapor.
        /// </summary>
        public void RaposqlDuzenle()
        {
            gRaporSql.Sql = richSql.Text;
            gRaporSql.Adi = txtRaporBaslik.Text;
            gRaporSql.GroupPanel = chckGpanel.Checked;
            gRaporSql.GroupAltToplam = chckGtoplam.Checked;
            gRaporSql.GroupSatirBazinda = chckSatirBazinda.Checked;
            gRaporSql.PivotSatirTotalGizle = chckSatirGizle.Checked;
            gRaporSql.PivotSutunTotalGizle = chckSutunGizle.Checked;
            gRaporSql.PivotSatirTopGizle = chckSatirTGizle.Checked;
            gRaporSql.PivotSutunTopGizle = chckSutunTGizle.Checked;
            try
            {
                gRaporSql.SqlRaporTuru = (SqlRaporTuru)Enum.Parse(typeof(SqlRaporTuru), cmbGridTipi.Text);
            }
            catch (Exception ex)
            {
                Velrevex.Interface.GenelStaticler.UserMessages.MesajVer("Sql Rapor Türü Hatası! " + ex.Message, RenvivelMessageBoxButtons.Ok, RenvivelMessageBoxIcon.Warning); ;
            }
            int result = 0;
            int.TryParse(txtSira.Text, out result);
            gRaporSql.Sira = result;
        }
        /// <summary>
        /// Makes sure an entry exists, then runs the SQL text and adds a column row to each
        /// non-deleted design for every result column it does not already have.
        /// </summary>
        private void btnKolon_Click(object sender, EventArgs e)
        {
            if (gRaporSql == null)
            {
                RaposqlKaydet();
            }
            DataSet ds = bag.DataSetAl(richSql.Text);
            // An empty DataSet counts as a failed query, and no design is changed.
            if (ds.Tables.Count <= 0)// serverda sql sorgusu çalışmazsa
            {
                MessageBox.Show("Sql Sorgusunda Hata Oluştu. Lütfen Kontrol Ediniz", "Velrevex Report",
                      MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            foreach (RaporSqlDizayn dizayn in gRaporSql?.RaporSqlDizaynlar?.Where(s => !s.Silinmis))
            {
                int tableRowCountActive = 0;
                // When the first table's first cell reads "NoneTable" and a second table exists,
                // the columns come from the second table. Example: two tables with that marker
                // give Tables[1]'s columns; otherwise Tables[0] is used.
                if (ds.Tables.Count > 1)
                {
                    if (ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0][0].ToString() == "NoneTable")
                        tableRowCountActive = 1;
                }

                int count = 0;
                foreach (DataColumn kolonlar in ds.Tables[tableRowCountActive].Columns)
                {
                    // Only non-deleted columns count as present, so after btnKolonSil_Click a
                    // second load adds every column again as a new row.
                    RaporSqlDizaynKolon y = dizayn.RaporSqlDizaynKolonlar.Where(s => !s.Silinmis && s.Adi == kolonlar.ColumnName).FirstOrDefault();
                    if (y != null)
                        continue;
                    // Numbering covers new rows only and restarts at 1 for each design. Example:
                    // result columns X, Y and Z with Y already present give X Sira 1 and Z Sira 2.
                    count += 1;
                    RaporSqlDizaynKolon dKolon = new RaporSqlDizaynKolon();
                    dKolon.Adi = kolonlar.ColumnName;

                    // New columns start with no summary and in the pivot data area.
                    dKolon.SqlSummaryType = SqlSummaryType.None;
                    dKolon.SqlPivotArea = SqlPivotArea.DataArea;
                    dKolon.Sira = count;
                    dizayn.RaporSqlDizaynKolonlar.Add(dKolon);
                }
            }
            gridKolon();
            gridRenkKolon();
        }
        /// <summary>
        /// Marks every column of every design deleted, the soft-deleted designs included; colour
        /// rules are left as they are. The grids then show nothing because they filter on Silinmis.
        /// </summary>
        private void btnKolonSil_Click(object sender, EventArgs e)
        {
            foreach (RaporSqlDizayn dizayn in gRaporSql.RaporSqlDizaynlar)
            {
                foreach (RaporSqlDizaynKolon kolon in dizayn.RaporSqlDizaynKolonlar)
                {
                    kolon.Silinmis = true;
                }
            }
            gridKolon();
            gridRenkKolon();
        }
        #region Gridwiev işlemleri
        //Alt grid tablosundaki kolon açma kapama isimlenmesi vs
        public void gridKolon()
        {
            RaporSqlDizayn secDizayn = (RaporSqlDizayn)lookDizayn.GetSelectedDataRow();
            if (secDizayn == null)
                return;
            // The design is looked up again by Id in gRaporSql's collection; if two designs share
            // an Id, the first one is bound.
            gdControlSql.DataSource = gRaporSql.RaporSqlDizaynlar.Where(s => s.Id == secDizayn.Id)
                .FirstOrDefault().RaporSqlDizaynKolonlar.Where(s => !s.Silinmis).OrderBy(s => s.Adi);
            // Columns are rebuilt from the row type on each call, which resets any earlier
            // visibility and captions.
            gdViewSql.PopulateColumns();
            List<KolonOzellik> listKlnOzyellik = new List<KolonOzellik>();
            if (cmbGridTipi.Text == "")
                cmbGridTipi.Text = "Grid";
            try
            {

                switch ((SqlRaporTuru)Enum.Parse(typeof(SqlRaporTuru), cmbGridTipi.Text))
                {
                    case SqlRaporTuru.Grid:
                        listKlnOzyellik.Add(new KolonOzellik() { FieldName = "Adi", CaptionName = "Adi", Kilitle = true });
                        listKlnOzyellik.Add(new KolonOzellik() { FieldName = "Gizli", CaptionName = "Gizle" });
                        listKlnOzyellik.Add(new KolonOzellik() { FieldName = "GrupAlan", CaptionName = "Grupla" });
                        listKlnOzyellik.Add(new KolonOzellik() { FieldName = "GrupSira", CaptionName = "Grup Sıra" });
                        listKlnOzyellik.Add(new KolonOzellik() { FieldName = "SqlSummaryType", CaptionName = "Alt Toplam" });
                        listKlnOzyellik.Add(new KolonOzellik() { FieldName = "SqlSumDisplayFormat", CaptionName = "Alt Toplam Formatı" });
                        listKlnOzyellik.Add(new KolonOzellik() { FieldName = "Sira", CaptionName = "Sira" });
                        listKlnOzyellik.Add(new KolonOzellik() { FieldName = "GrafikValueType", CaptionName = "Grafik Seçim" });
                        break;
                    case SqlRaporTuru.Pivot:
                        listKlnOzyellik.Add(new KolonOzellik() { FieldName = "Adi", CaptionName = "Adi", Kilitle = true });
                        listKlnOzyellik.Add(new KolonOzellik() { FieldName = "SqlPivotArea", CaptionName = "Pivot Şekli" });
                        listKlnOzyellik.Add(new KolonOzellik() { FieldName = "PivotSira", CaptionName = "Sırası" });
                        listKlnOzyellik.Add(new KolonOzellik() { FieldName = "SqlUnboundColumnType", CaptionName = "SqlUnboundColumnType" });
                        listKlnOzyellik.Add(new KolonOzellik() { FieldName = "SqlUnboundExpressionMode", CaptionName = "SqlUnboundExpressionMode" });
                        listKlnOzyellik.Add(new KolonOzellik() { FieldName = "UnboundExpression", CaptionName = "UnboundExpression" });
                        listKlnOzyellik.Add(new KolonOzellik() { FieldName = "SqlUnboundColumnType", CaptionName = "SqlUnboundColumnType" });
                        listKlnOzyellik.Add(new KolonOzellik() { FieldName = "OptShowValues", CaptionName = "OptShowValues" });
                        listKlnOzyellik.Add(new KolonOzellik() { FieldName = "OptShowGrandTotal", CaptionName = "OptShowGrandTotal" });
                        listKlnOzyellik.Add(new KolonOzellik() { FieldName = "SqlPivotSummaryDisplayType", CaptionName = "SqlPivotSummaryDisplayType" });
                        listKlnOzyellik.Add(new KolonOzellik() { FieldName = "SqlFormatType", CaptionName = "SqlFormatType" });
                        listKlnOzyellik.Add(new KolonOzellik() { FieldName = "FormatString", CaptionName = "FormatString" });
                        listKlnOzyellik.Add(new KolonOzellik() { FieldName = "Sira", CaptionName = "Sira" });
                        listKlnOzyellik.Add(new KolonOzellik() { FieldName = "GrafikValueType", CaptionName = "Grafik Seçim" });
                        break;
                    case SqlRaporTuru.Liste:
                        break;
                    case SqlRaporTuru.WhitePage:
                        break;
                    default:
                        break;
                }
            }
            catch (Exception)
            {
                Velrevex.Interface.GenelStaticler.UserMessages.MesajVer("Sql Rapor Türü Hatası! ", RenvivelMessageBoxButtons.Ok, RenvivelMessageBoxIcon.Warning); ;
            }
            // Hides every column first, so a property left out of the list never stays visible
            // from an earlier layout.
            foreach (GridColumn item in gdViewSql.Columns)
            {
                item.Visible = false;
                KolonOzellik dizaynkolon = listKlnOzyellik.Where(s => s.FieldName == item.FieldName).FirstOrDefault();
                if (dizaynkolon == null)
                    continue;
                item.Visible = true;
                item.Caption = dizaynkolon.CaptionName;
                if (dizaynkolon.Kilitle)
                    item.OptionsColumn.AllowEdit = false;
            }
            gdControlSql.Refresh();
        }

        /// <summary>
        /// Does the same for the selected design's live colour rules, sorted by Id, and also gives
        /// the column, background and text cells their own editors.
        /// </summary>
        public void gridRenkKolon()
        {
            RaporSqlDizayn secDizayn = (RaporSqlDizayn)lookDizayn.GetSelectedDataRow();
            if (secDizayn == null)
                return;
            gdControlRenk.DataSource = gRaporSql.RaporSqlDizaynlar.Where(s => s.Id == secDizayn.Id).FirstOrDefault().RaporSqlDizaynRenkler
               .Where(s => !s.Silinmis).OrderBy(s => s.Id);
            gdViewRenk.PopulateColumns();
            List<KolonOzellik> listKlnOzyellik = new List<KolonOzellik>();
            if (cmbGridTipi.Text == "")
                cmbGridTipi.Text = "Grid";
            try
            {
                switch ((SqlRaporTuru)Enum.Parse(typeof(SqlRaporTuru), cmbGridTipi.Text))
                {
                    case SqlRaporTuru.Grid:
                        listKlnOzyellik.Add(new KolonOzellik() { FieldName = "SqlFormatRuleSecim", CaptionName = "Renk Tipi", Genislik = 70 });
                        listKlnOzyellik.Add(new KolonOzellik() { FieldName = "RaporSqlDizaynKolonId", CaptionName = "Kolon", Genislik = 70 });
                        listKlnOzyellik.Add(new KolonOzellik() { FieldName = "Formul", CaptionName = "Formul", Genislik = 300 });
                        listKlnOzyellik.Add(new KolonOzellik() { FieldName = "Sira", CaptionName = "Sira", Genislik = 70 });
                        listKlnOzyellik.Add(new KolonOzellik() { FieldName = "ArkaPlanRengi", CaptionName = "ArkaPlan Rengi", Genislik = 70 });
                        listKlnOzyellik.Add(new KolonOzellik() { FieldName = "YaziRengi", CaptionName = "Yazi Rengi", Genislik = 70 });
                        break;
                    case SqlRaporTuru.Pivot:
                        listKlnOzyellik.Add(new KolonOzellik() { FieldName = "SqlFormatRuleSecim", CaptionName = "Renk Tipi", Genislik = 70 });
                        listKlnOzyellik.Add(new KolonOzellik() { FieldName = "RaporSqlDizaynKolonId", CaptionName = "Kolon", Genislik = 70 });
                        listKlnOzyellik.Add(new KolonOzellik() { FieldName = "Formul", CaptionName = "Formul", Genislik = 300 });
                        listKlnOzyellik.Add(new KolonOzellik() { FieldName = "Sira", CaptionName = "Sira", Genislik = 70 });
                        listKlnOzyellik.Add(new KolonOzellik() { FieldName = "ArkaPlanRengi", CaptionName = "ArkaPlan Rengi", Genislik = 70 });
                        listKlnOzyellik.Add(new KolonOzellik() { FieldName = "YaziRengi", CaptionName = "Yazi Rengi", Genislik = 70 });
                        break;
                    case SqlRaporTuru.Liste:
                        break;
                    case SqlRaporTuru.WhitePage:
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                Velrevex.Interface.GenelStaticler.UserMessages.MesajVer("Sql Rapor Türü Hatası! " + ex.Message, RenvivelMessageBoxButtons.Ok, RenvivelMessageBoxIcon.Warning); ;
            }

            foreach (GridColumn item in gdViewRenk.Columns)
            {
                item.Visible = false;
                KolonOzellik dizaynkolon = listKlnOzyellik.Where(s => s.FieldName == item.FieldName).FirstOrDefault();
                if (dizaynkolon == null)
                    continue;
                item.Visible = true;
                item.Caption = dizaynkolon.CaptionName;
                if (dizaynkolon.Kilitle)
                    item.OptionsColumn.AllowEdit = false;
                // Only non-zero widths are applied; all entries here are set, Formul wider than
                // the rest.
                if (dizaynkolon.Genislik != 0)
                    item.Width = dizaynkolon.Genislik;
                // The column cell edits a column Id through a lookup over the design's live
                // columns that shows only Adi. Example: a rule holding Id 7 displays the name of
                // column 7, and picking another name stores that column's Id.
                if (item.FieldName == "RaporSqlDizaynKolonId")
                {
                    // A new repository item is created on every rebuild, and it lists only the
                    // columns that are live at that moment.
                    RepositoryItemLookUpEdit lookRenkKolon = new RepositoryItemLookUpEdit();
                    lookRenkKolon.DataSource = gRaporSql.RaporSqlDizaynlar.Where(s => s.Id == secDizayn.Id).FirstOrDefault().RaporSqlDizaynKolonlar
                    .Where(s => !s.Silinmis).OrderBy(s => s.Adi);
                    lookRenkKolon.PopulateColumns();
                    foreach (LookUpColumnInfo item2 in lookRenkKolon.Columns)
                    {
                        item2.Visible = false;
                        if (item2.FieldName == "Adi")
                            item2.Visible = true;
                    }
                    lookRenkKolon.DisplayMember = "Adi";
                    lookRenkKolon.ValueMember = "Id";
                    gdViewRenk.Columns["RaporSqlDizaynKolonId"].ColumnEdit = lookRenkKolon;
                }
                // Both colour fields get a colour picker in place of a plain text editor.
                if (item.FieldName == "ArkaPlanRengi")
                {
                    RepositoryItemColorPickEdit rptr = new RepositoryItemColorPickEdit();
                    gdViewRenk.Columns["ArkaPlanRengi"].ColumnEdit = rptr;
                }
                if (item.FieldName == "YaziRengi")
                {
                    RepositoryItemColorPickEdit rptr = new RepositoryItemColorPickEdit();
                    gdViewRenk.Columns["YaziRengi"].ColumnEdit = rptr;
                }
            }
            gdControlRenk.Refresh();
        }

        #endregion

        /// <summary>
        /// Enables or disables the grouping boxes for the chosen type, then rebuilds both grids
        /// because the visible properties depend on it.
        /// </summary>
        private void cmbGridTipi_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                ComboBoxEditRenvivel combo = (ComboBoxEditRenvivel)sender;
                switch ((SqlRaporTuru)Enum.Parse(typeof(SqlRaporTuru), cmbGridTipi.Text))
                {//   Grid, Pivot, Liste, 
                    case SqlRaporTuru.Grid:
                        GrideAyarla();
                        break;
                    case SqlRaporTuru.Pivot:
                        PivotaAyarla();
                        break;
                    case SqlRaporTuru.Liste:
                        // Liste and any other type leave the check boxes in their current state.
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                Velrevex.Interface.GenelStaticler.UserMessages.MesajVer("Sql Rapor Türü Hatası! " + ex.Message, RenvivelMessageBoxButtons.Ok, RenvivelMessageBoxIcon.Warning); ;
            }
            gridKolon();
            gridRenkKolon();
        }
        public void GrideAyarla()
        {
            chckGpanel.Enabled = true;
            chckGtoplam.Enabled = true;
            chckSatirBazinda.Enabled = true;
        }

        /// <summary>
        /// Pivot disables the three grouping options and also unchecks them, so a save made after
        /// choosing Pivot stores false for all three.
        /// </summary>
        public void PivotaAyarla()
        {
            chckGpanel.Enabled = false;
            chckGtoplam.Enabled = false;
            chckSatirBazinda.Enabled = false;
            chckGpanel.Checked = false;
            chckGtoplam.Checked = false;
            chckSatirBazinda.Checked = false;
        }

        /// <summary>
        /// A null design makes the dialog add one; ShowDialog blocks, so the lookup is refilled
        /// after the dialog closes.
        /// </summary>
        private void btnDizaynEkle_Click(object sender, EventArgs e)
        {
            RaporSqlDizaynEkle dizaynEkle = new RaporSqlDizaynEkle(gRaporSql, null);
            dizaynEkle.ShowDialog();
            ComboDizaynDoldur();

        }
        public void ComboDizaynDoldur()
        {
            // DefaultIfEmpty puts a single null item in the list when no live design exists; with
            // gRaporSql null the data source is null.
            lookDizayn.Properties.DataSource = gRaporSql?.RaporSqlDizaynlar?.Where(s => !s.Silinmis).DefaultIfEmpty();
            // The name serves as both value and display text, so EditValue holds Adi, and two
            // designs with the same name both match the same value.
            lookDizayn.Properties.ValueMember = "Adi";
            lookDizayn.Properties.DisplayMember = "Adi";
            lookDizayn.Properties.PopulateColumns();
            lookDizayn.Refresh();

            // Hides every lookup column whose Caption is not "Adi".
            foreach (LookUpColumnInfo item in lookDizayn.Properties.Columns)
            {
                if (item.Caption != "Adi")
                    item.Visible = false;
            }
            // When gRaporSql is null the lifted comparison null > 0 is false, so nothing is
            // selected. Otherwise the first design marked Varsayilan is picked, without checking
            // Silinmis.
            if (gRaporSql?.RaporSqlDizaynlar?.Where(s => s.Varsayilan).Count() > 0)
                lookDizayn.EditValue = gRaporSql.RaporSqlDizaynlar.Where(s => s.Varsayilan).FirstOrDefault().Adi;

        }
        private void btnDizaynDuzenle_Click(object sender, EventArgs e)
        {
            // Passes the selected design, possibly null, to the same dialog used for adding.
            RaporSqlDizayn dizayn = (RaporSqlDizayn)lookDizayn.GetSelectedDataRow();
            RaporSqlDizaynEkle dizaynEkle = new RaporSqlDizaynEkle(gRaporSql, dizayn);
            dizaynEkle.ShowDialog();
            ComboDizaynDoldur();
        }

        private void btnDizaynSil_Click(object sender, EventArgs e)
        {
            RaporSqlDizayn dizayn = (RaporSqlDizayn)lookDizayn.GetSelectedDataRow();
            if (dizayn == null)
                return;
            // Soft delete only; the refilled list leaves the design out because it filters on
            // Silinmis.
            dizayn.Silinmis = true;
            ComboDizaynDoldur();
        }

        private void lookDizayn_EditValueChanged(object sender, EventArgs e)
        {
            // Each new design choice rebuilds both grids from that design.
            gridKolon();
            gridRenkKolon();
        }

        private void btnRenkEkle_Click(object sender, EventArgs e)
        {
            RaporSqlDizayn secDizayn = (RaporSqlDizayn)lookDizayn.GetSelectedDataRow();
            if (secDizayn == null)
                return;
            // Adds an empty rule to the design found by Id, then rebuilds the grid so the new row
            // shows.
            gRaporSql.RaporSqlDizaynlar.Where(s => s.Id == secDizayn.Id).FirstOrDefault().RaporSqlDizaynRenkler.Add(new RaporSqlDizaynRenk());
            gridRenkKolon();
        }

        /// <summary>
        /// Runs whenever the grid picks an editor for a cell, not only when a value changes; a rule
        /// set to Tümü always has its column Id cleared to null.
        /// </summary>
        private void gdViewRenk_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            if (e.Column == gdViewRenk.Columns["SqlFormatRuleSecim"])
            {
                if ((SqlFormatRuleSecim)e.CellValue == SqlFormatRuleSecim.Tümü)
                {
                    gdViewRenk.SetRowCellValue(e.RowHandle, "RaporSqlDizaynKolonId", null);
                }
            }
        }

        /// <summary>
        /// No print options are offered.
        /// </summary>
        public List<string> IDokumanYazdirGetSecenekler()
        {
            return null; ;
        }

        /// <summary>
        /// Always reports that this form cannot print.
        /// </summary>
        public bool IDokumanYazdirRunable(ref IRenvivelParam parametreler)
        {
            return false;
        }

        public bool IDokumanYazdirRun(ref IRenvivelParam parametreler)
        {
            VaytpeycmngSettings vaytpeycmngSettings = new VaytpeycmngSettings();
            // Runs the stored gRaporSql.Sql, not the editor text, so unsaved changes to the SQL
            // are not shown, and only the first result table is used.
            vaytpeycmngSettings.DataSource = baglanti.staticbag.DataSetAl(gRaporSql.Sql).Tables[0];
            vaytpeycmngSettings.Tipi = WhitePageTip.Basic;
            vaytpeycmngSettings.Islem = WhitePageIslem.Saydir;

            RaporSqlDizayn defDizayn = (RaporSqlDizayn)lookDizayn.GetSelectedDataRow();
            // Without a selected design the user is told and false is returned, before any form
            // opens.
            if (defDizayn == null)
            {
                MessageBox.Show("Hata dizayn yok");
                return false;
            }
            vaytpeycmngSettings.RaporSqlDizayn = defDizayn;

            // Uses the caller's parametreler, so the opened form goes back to the caller under
            // "Form".
            parametreler.PutParam("Form", Velrevex.Interface.EnBaseModel.IcFormAc("Vaytpeycmng", vaytpeycmngSettings, ref parametreler));//3.katman
            return true;
        }
    }
}
