/*
 * Shows the nightly rows (Geceleme) of one reservation (Rez) in an editable DevExpress grid that
 * is built when the form loads. Every constructor calls Init; the Rez constructor also hands over
 * the model and wires row error receivers, while the LinkIViewModel constructor leaves the model
 * to be created in the Load handler. Load filters the nights, fills five lookup editors, then sets
 * up columns, editing rules and a highlight rule. Edits go through the grid's edit form, which
 * opens only for days on or after OnburoParams.OnburoTarihi and must pass ValidateRow. After an
 * update, the edit can be copied onto all later nights.
 */
using Velrevex.Base.Components;
using Velrevex.Base.Forms;
using Velrevex.Base.Interfaces;
using Velrevex.Data;
using Velrevex.Data.Model.Onburo;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Services;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static Velrevex.Interface.Data;
using Velrevex.Interface;
using DevExpress.XtraBars.Helpers;
using DevExpress.XtraReports.Parameters;
using Velrevex.IoC;

namespace Velrevex.Onburo
{
    public class FrmGeceleme : BaseTanimFormOzel, IViewModel
    {
        public FrmGeceleme()
        {
            Init();
        }
        /// <summary>
        /// Keeps the link so the Load handler builds the Rez through CreateModel. The function
        /// buttons are hidden.
        /// </summary>
        public FrmGeceleme(LinkIViewModel entity)
        {
            Init();
            funcButon1.Visible = false;
            this.entity = entity;
        }


        /// <summary>
        /// Takes the reservation directly. It connects this form as error receiver on the dated
        /// nights now, reconnects it whenever the base raises UpdateEklemeler, and disconnects it
        /// on UpdateCıkarmalar.
        /// </summary>
        public FrmGeceleme(Rez _rez) : base()
        {
            Init();
            funcButon1.Visible = false;
            baseentity = _rez;

            HataBagla();

            UpdateEklemeler += HataBagla;
            UpdateCıkarmalar += HataCoz;
        }

        /// <summary>
        /// Registers this form as error receiver on each night whose Gun is later than NullDay. It
        /// reads baseentity, so a Rez must already be there.
        /// </summary>
        public void HataBagla()
        {
            foreach (var item in ((Rez)baseentity).Gecelemeler.Where(g => g.Gun > GenelStaticler.NullDay))
            {
                item.SetHataAlici(this);
            }
        }

        /// <summary>
        /// Mirror of HataBagla over the same filter, calling UnSetHataAlici instead.
        /// </summary>
        public void HataCoz()
        {
            foreach (var item in ((Rez)baseentity).Gecelemeler.Where(g => g.Gun > GenelStaticler.NullDay))
            {
                item.UnSetHataAlici(this);
            }
        }

        private void GvListe_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            // NoAction stops the grid from showing its own error message for a row that
            // ValidateRow rejected.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }
        private void GvListe_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            // Rejects the row when the Geceleme reports an error through HataVarmi. A handle with
            // no row object is let through unchecked.
            var row = (Geceleme)velrevexGridControl1.gvListe.GetRow(e.RowHandle);
            if (row == null) return;
            if (row.HataVarmi())
            {
                e.ErrorText = "HAtaaaaa vaaarrr";
                e.Valid = false;
            }
        }

        private void GvListe_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
        }
        private void GvListe_EditFormPrepared(object sender, DevExpress.XtraGrid.Views.Grid.EditFormPreparedEventArgs e)
        {
            // The edit form's buttons are found by control name and given Turkish captions. Either
            // one may be absent, hence the null checks.
            Control tt = e.Panel.FindControl("Update");
            if (tt != null) tt.Text = "Güncelle";
            tt = e.Panel.FindControl("Cancel");
            if (tt != null) tt.Text = "İptal";
        }

        private void GvListe_RowUpdated(object sender, RowObjectEventArgs e)
        {
            // Runs after an edit-form update is committed. Example: editing the third of five
            // nights and answering yes copies its ten booking fields onto nights four and five.
            // Gun and ShareId are never copied, and deleted nights are skipped.
            var tekgece = e.Row as Geceleme;
            var sormu = GenelStaticler.UserMessages.SoruSor(tekgece.Gun.ToShortDateString() + " -Tarihinden sonraki günlere uygulansın mı?", "Uyarı");
            if (sormu)
            {
                // Searches rez.Gecelemeler rather than the grid list, so later nights are matched
                // by date and Silinmis alone, whether or not the grid shows them.
                var digergeceler = from c in rez.Gecelemeler where c.Gun > tekgece.Gun && c.Silinmis == false select c;
                foreach (var item in digergeceler)
                {
                    item.AcentaId = tekgece.AcentaId;
                    item.OdaId = tekgece.OdaId;
                    item.OdaKonumId = tekgece.OdaKonumId;
                    item.FiyatKonumId = tekgece.FiyatKonumId;
                    item.OdaSayisi = tekgece.OdaSayisi;
                    item.PansiyonId = tekgece.PansiyonId;
                    item.Pax = tekgece.Pax;
                    item.Chi = tekgece.Chi;
                    item.Fre = tekgece.Fre;
                    item.Beb = tekgece.Beb;
                }
            }
        }


        private void Lookupdoldur()
        {
            // Each of the five lookups follows one pattern: non-deleted rows from ReadRam, only
            // the Adi and Id columns shown, Adi displayed and Id stored as the cell value.
            var acentalar = Velrevex.Interface.Data.ReadRam<Acenta>(c => c.Silinmis == false);
            lookupacenta.DataSource = acentalar;
            lookupacenta.PopulateColumns();
            foreach (LookUpColumnInfo item in lookupacenta.Columns)
            {
                item.Visible = false;
                if (item.FieldName == "Adi" || item.FieldName == "Id")
                    item.Visible = true;
            }
            lookupacenta.DisplayMember = "Adi";
            lookupacenta.ValueMember = "Id";

            var odalar = Velrevex.Interface.Data.ReadRam<Oda>(c => c.Silinmis == false);
            lookupoda.DataSource = odalar;
            lookupoda.PopulateColumns();
            foreach (LookUpColumnInfo item in lookupoda.Columns)
            {
                item.Visible = false;
                if (item.FieldName == "Adi" || item.FieldName == "Id")
                    item.Visible = true;
            }
            lookupoda.DisplayMember = "Adi";
            lookupoda.ValueMember = "Id";
            // Picking a room also updates the focused row's room location; see
            // Lookupoda_EditValueChanged.
            lookupoda.EditValueChanged += Lookupoda_EditValueChanged;


            var odakonumlari = Velrevex.Interface.Data.ReadRam<OdaKonum>(c => c.Silinmis == false);
            cbodakonumu.DataSource = odakonumlari;
            cbodakonumu.PopulateColumns();
            foreach (LookUpColumnInfo item in cbodakonumu.Columns)
            {
                item.Visible = false;
                if (item.FieldName == "Adi" || item.FieldName == "Id")
                    item.Visible = true;
            }
            cbodakonumu.DisplayMember = "Adi";
            cbodakonumu.ValueMember = "Id";
            // The room location list is also kept in the editor's Tag.
            cbodakonumu.Tag = odakonumlari;


            var fiyatkonumlari = Velrevex.Interface.Data.ReadRam<FiyatKonum>(c => c.Silinmis == false);
            lookupfiyatkonumu.DataSource = fiyatkonumlari;
            lookupfiyatkonumu.PopulateColumns();
            foreach (LookUpColumnInfo item in lookupfiyatkonumu.Columns)
            {
                item.Visible = false;
                if (item.FieldName == "Adi" || item.FieldName == "Id")
                    item.Visible = true;
            }
            lookupfiyatkonumu.DisplayMember = "Adi";
            lookupfiyatkonumu.ValueMember = "Id";

            var pansiyonlar = Velrevex.Interface.Data.ReadRam<Pansiyon>(c => c.Silinmis == false);
            lookuppansiyon.DataSource = pansiyonlar;
            lookuppansiyon.PopulateColumns();
            foreach (LookUpColumnInfo item in lookuppansiyon.Columns)
            {
                item.Visible = false;
                if (item.FieldName == "Adi" || item.FieldName == "Id")
                    item.Visible = true;
            }
            lookuppansiyon.DisplayMember = "Adi";
            lookuppansiyon.ValueMember = "Id";
        }

        private void Lookupoda_EditValueChanged(object sender, EventArgs e)
        {
            // A cleared value arrives as DBNull or null and leaves the row untouched.
            if ((sender as LookUpEdit).EditValue is DBNull || (sender as LookUpEdit).EditValue == null)
            {
                return;
            }
            var odaid = (int?)(sender as LookUpEdit).EditValue;
            var oda = Velrevex.Interface.Data.ReadRam<Oda>(odaid);

            // SetRowCellValue writes OdaKonumId from code, even though that column is read-only to
            // the user.
            velrevexGridControl1.gvListe.SetRowCellValue(velrevexGridControl1.gvListe.FocusedRowHandle, "OdaKonumId", oda.OdaKonumId);
        }

        #region GenericInterface
        /// <summary>
        /// Repository editors that Lookupdoldur fills and the Load handler attaches to grid
        /// columns.
        /// </summary>
        public RepositoryItemLookUpEdit lookupacenta = new RepositoryItemLookUpEdit();
        public RepositoryItemLookUpEdit lookupoda = new RepositoryItemLookUpEdit();
        public RepositoryItemLookUpEdit cbodakonumu = new RepositoryItemLookUpEdit();
        public RepositoryItemLookUpEdit lookupfiyatkonumu = new RepositoryItemLookUpEdit();
        public RepositoryItemLookUpEdit lookuppansiyon = new RepositoryItemLookUpEdit();
        #endregion
        /// <summary>
        /// Cached reservation. It stays null until the Load handler runs, so GetAnaModel returns
        /// null before that.
        /// </summary>
        Rez rez;
        /// <summary>
        /// Shared setup for every constructor: builds the designer controls, hides the dock panel,
        /// makes the Tamam button close the form, and hooks the check that decides whether the edit
        /// form may open.
        /// </summary>
        public void Init()
        {
            Icform = true;
            InitializeComponent();
            dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            btnkaydet.Click += Btnkaydet_Click;
            velrevexGridControl1.gvListe.EditFormShowing += GvListe_EditFormShowing;
        }

        private void GvListe_EditFormShowing(object sender, EditFormShowingEventArgs e)
        {
            VelrevexGridView grid = (VelrevexGridView)sender;
            // A null Gun converts to DateTime.MinValue, which falls before any later cutoff and so
            // stays locked. Days before OnburoTarihi cannot be opened; that day and later ones
            // can.
            DateTime gun = Convert.ToDateTime(grid.GetRowCellValue(e.RowHandle, "Gun"));
            if (gun < OnburoParams.OnburoTarihi)
            {
                e.Allow = false;
            }else if (gun >= OnburoParams.OnburoTarihi)
            {
                e.Allow = true;
            }
        }
        private void Btnkaydet_Click(object sender, EventArgs e)
        {
            // Nothing is saved here, because the grid edits already went into the reservation's
            // own Geceleme objects.
            Close();
        }



        #region IViewModel Members
        public IBaseModel GetAnaModel()
        {
            return rez;
        }

        public void KaydetHazirlik()
        {
        }



        #endregion

        private void FrmGeceleme_Load(object sender, EventArgs e)
        {
            try
            {
                if (entity != null)
                {
                    // A link makes Load build the reservation itself, replacing any baseentity set
                    // earlier.
                    baseentity = (Rez)GenelStaticler.RenvivelData.CreateModel(entity.ViewType, entity);
                }
                AnaModel = baseentity;
                var temp = (Rez)AnaModel;

                rez = temp;
                Lookupdoldur();

                // Keeps the non-deleted nights from check-in onward, plus the NullDay
                // placeholders. Earlier nights never reach the grid.
                List<Geceleme> gunler = (from c in rez.Gecelemeler where c.Silinmis == false && (c.Gun >= rez.CinTarih || c.Gun == GenelStaticler.NullDay) select c).ToList();
                foreach (var item in gunler)
                {
                    // Runs after the Rez constructor's HataBagla, so the last receiver handed to
                    // each listed night is null.
                    item.SetHataAlici(null);
                }
                // The list holds the same objects as rez.Gecelemeler, so grid edits change the
                // reservation directly.
                velrevexGridControl1.DataSource = gunler;
                velrevexGridControl1.gvListe.OptionsView.ShowFooter = true;
                velrevexGridControl1.gvListe.OptionsBehavior.AutoPopulateColumns = true;
                velrevexGridControl1.gvListe.PopulateColumns();
                velrevexGridControl1.gvListe.OptionsView.ShowGroupPanel = false;
                velrevexGridControl1.gvListe.BestFitColumns();
                velrevexGridControl1.gvListe.OptionsBehavior.Editable = true;
                velrevexGridControl1.gvListe.OptionsView.ShowAutoFilterRow = false;
                velrevexGridControl1.gvListe.OptionsCustomization.AllowSort = false;
                velrevexGridControl1.gvListe.OptionsCustomization.AllowFilter = false;
                // EditForm mode routes every edit through the popup form, which is where
                // EditFormShowing, EditFormPrepared and RowUpdated come into play.
                velrevexGridControl1.gvListe.OptionsBehavior.EditingMode = GridEditingMode.EditForm;
                velrevexGridControl1.gvListe.OptionsBehavior.EditorShowMode = EditorShowMode.Click;
                velrevexGridControl1.gvListe.EditFormPrepared += GvListe_EditFormPrepared;
                velrevexGridControl1.UseEmbeddedNavigator = false;
                velrevexGridControl1.gvListe.RowUpdated += GvListe_RowUpdated;

                // Every column starts hidden and locked. Twelve are then shown, and eight of those
                // are made editable.
                foreach (GridColumn item in velrevexGridControl1.gvListe.Columns)
                {
                    item.OptionsColumn.AllowEdit = false;
                    item.Visible = false;
                    if (item.FieldName == "Gun" || item.FieldName == "OdaId" || item.FieldName == "Pax" || item.FieldName == "Chi" ||
                        item.FieldName == "Fre" || item.FieldName == "Beb" || item.FieldName == "OdaKonumId" || item.FieldName == "FiyatKonumId" ||
                        item.FieldName == "AcentaId" || item.FieldName == "PansiyonId" || item.FieldName == "OdaSayisi" || item.FieldName == "ShareId")
                    {
                        item.Visible = true;
                    }
                    if (item.FieldName == "OdaId" || item.FieldName == "Pax" || item.FieldName == "Chi" ||
                        item.FieldName == "Fre" || item.FieldName == "Beb" || item.FieldName == "FiyatKonumId" ||
                        item.FieldName == "AcentaId" || item.FieldName == "PansiyonId")
                    {
                        item.OptionsColumn.AllowEdit = true;
                    }
                }
                // These four shown columns stay read-only; OdaKonumId changes only through the
                // room lookup handler.
                velrevexGridControl1.gvListe.Columns["ShareId"].OptionsColumn.ReadOnly = true;
                velrevexGridControl1.gvListe.Columns["OdaSayisi"].OptionsColumn.ReadOnly = true;
                velrevexGridControl1.gvListe.Columns["Gun"].OptionsColumn.ReadOnly = true;
                velrevexGridControl1.gvListe.Columns["OdaKonumId"].OptionsColumn.ReadOnly = true;


                velrevexGridControl1.gvListe.Columns["AcentaId"].ColumnEdit = lookupacenta;
                velrevexGridControl1.gvListe.Columns["AcentaId"].Caption = "Acenta";
                velrevexGridControl1.gvListe.Columns["OdaId"].ColumnEdit = lookupoda;
                velrevexGridControl1.gvListe.Columns["OdaId"].Caption = "OdaNo";
                velrevexGridControl1.gvListe.Columns["OdaKonumId"].ColumnEdit = cbodakonumu;
                velrevexGridControl1.gvListe.Columns["OdaKonumId"].Caption = "OdaKonumu";
                velrevexGridControl1.gvListe.Columns["FiyatKonumId"].ColumnEdit = lookupfiyatkonumu;
                velrevexGridControl1.gvListe.Columns["FiyatKonumId"].Caption = "FiyatKonumu";
                velrevexGridControl1.gvListe.Columns["PansiyonId"].ColumnEdit = lookuppansiyon;
                velrevexGridControl1.gvListe.Columns["PansiyonId"].Caption = "Pansiyon";

                velrevexGridControl1.gvListe.Columns["Gun"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                // Builds a date literal in the form #year-month-day#, with the month padded to two
                // digits, for the expression below.
                string onbdate = "#" + OnburoParams.OnburoTarihi.Year.ToString() + "-" + OnburoParams.OnburoTarihi.Month.ToString().PadLeft(2, '0') + "-" + OnburoParams.OnburoTarihi.Day.ToString() + "#";
                // Fills whole rows green when Gun is on or before the cutoff date, which matches
                // the days whose edit form stays closed.
                GridFormatRule gr = new GridFormatRule();
                FormatConditionRuleExpression fc = new FormatConditionRuleExpression();
                gr.Column = velrevexGridControl1.gvListe.Columns["Gun"];
                gr.ApplyToRow = true;
                fc.PredefinedName = "Green Fill";
                fc.Expression = "[Gun] <= " + onbdate;
                gr.Rule = fc;
                velrevexGridControl1.gvListe.FormatRules.Add(gr);

                // ValidateRow and InvalidRowException work as a pair: the first rejects a faulty
                // row, the second stops the grid's own error message.
                velrevexGridControl1.gvListe.FocusedRowChanged += GvListe_FocusedRowChanged;
                velrevexGridControl1.gvListe.ValidateRow += GvListe_ValidateRow;
                velrevexGridControl1.gvListe.InvalidRowException += GvListe_InvalidRowException;
            }
            catch (Exception hata)
            {

                // Any failure during setup is shown as the full exception text. The form stays
                // open with whatever was configured up to that point.
                GenelStaticler.UserMessages.MesajVer(hata.ToString());
            }
        }

        /// <summary>
        /// Designer fields; components is disposed together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private Velrevex.Base.Components.VelrevexSimpleButton btnkaydet;
        private Velrevex.Base.Components.VelrevexGridControl velrevexGridControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the grid fills the layout control, the Tamam button sits in a bottom
        /// group, and Load is hooked to FrmGeceleme_Load.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Velrevex.Onburo.FrmGeceleme));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnkaydet = new Velrevex.Base.Components.VelrevexSimpleButton();
            this.velrevexGridControl1 = new Velrevex.Base.Components.VelrevexGridControl();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).BeginInit();
            this.pcNavigation.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.velrevexGridControl1);
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(935, 389);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Size = new System.Drawing.Size(935, 389);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 430);
            this.pcNavigation.Size = new System.Drawing.Size(935, 31);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(931, 27);
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 461);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.OriginalSize = new System.Drawing.Size(200, 89);
            this.dockbtn.Size = new System.Drawing.Size(935, 89);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Location = new System.Drawing.Point(3, 27);
            this.dockbtn_Container.Size = new System.Drawing.Size(929, 59);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(929, 59);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btnkaydet);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupControl1.Location = new System.Drawing.Point(0, 389);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(935, 41);
            this.groupControl1.TabIndex = 7;
            // 
            // btnkaydet
            // 
            this.btnkaydet.AlternateIslem = false;
            this.btnkaydet.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnkaydet.ImageOptions.Image")));
            this.btnkaydet.InterfaceId = 0;
            this.btnkaydet.Location = new System.Drawing.Point(5, 6);
            this.btnkaydet.Name = "btnkaydet";
            this.btnkaydet.Size = new System.Drawing.Size(75, 30);
            this.btnkaydet.TabIndex = 0;
            this.btnkaydet.TabloId = 0;
            this.btnkaydet.Text = "Tamam";
            // 
            // velrevexGridControl1
            // 
            this.velrevexGridControl1.AnaGridLayoutControl = null;
            this.velrevexGridControl1.RenvivelListForm = this;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.velrevexGridControl1.Glink = null;
            this.velrevexGridControl1.GridTopluData = null;
            this.velrevexGridControl1.LinkIGraph = null;
            this.velrevexGridControl1.Location = new System.Drawing.Point(2, 2);
            this.velrevexGridControl1.Name = "velrevexGridControl1";
            this.velrevexGridControl1.Ozet = null;
            this.velrevexGridControl1.RSource = null;
            this.velrevexGridControl1.Size = new System.Drawing.Size(931, 385);
            this.velrevexGridControl1.splitterItem1 = null;
            this.velrevexGridControl1.TabIndex = 8;
            this.velrevexGridControl1.UseEmbeddedNavigator = true;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.velrevexGridControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(935, 389);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // FrmGeceleme
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(935, 550);
            this.Controls.Add(this.groupControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmGeceleme.IconOptions.Icon")));
            this.Name = "FrmGeceleme";
            this.Text = "Rezervasyon Geceleme Bilgileri";
            this.Load += new System.EventHandler(this.FrmGeceleme_Load);
            this.Controls.SetChildIndex(this.dockbtn, 0);
            this.Controls.SetChildIndex(this.pcNavigation, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.groupControl1, 0);
            this.Controls.SetChildIndex(this.velrevexDataLayoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).EndInit();
            this.pcNavigation.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.velrevexGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }


    }
}
