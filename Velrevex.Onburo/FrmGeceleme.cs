/*
 * Shows the nights of a reservation (`Rez`) in a grid for editing through the grid's pop-up edit
 * form, with lookups for agency, room, room position, price position and board. A constructor
 * stores the source, either a `LinkIViewModel` to be turned into a `Rez` during Load or the `Rez`
 * itself. `FrmGeceleme_Load` then fills the lookups, filters and binds the nights, and configures
 * the columns and grid events. Only days on or after `OnburoParams.OnburoTarihi` can be opened for
 * editing. An update can be copied forward to all later non-deleted nights, and rows whose
 * `Geceleme` reports an error are rejected by row validation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using Velrevex.Interface;
using Velrevex.Data.Model;
using Velrevex.Base.Forms;
using Velrevex.Base.Components;

using Velrevex.DesktopUtil;
using System.Linq.Expressions;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Data;
using Velrevex.Data.Model.Onburo;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using System.Data.SqlClient;
using Velrevex.Data;
using DevExpress.XtraGrid.Views.Grid;

namespace Velrevex.Onburo
{
    public partial class FrmGeceleme : BaseTanimFormOzel, IViewModel
    {
   
        /// <summary>
        /// Set only in `FrmGeceleme_Load`; until then `GetAnaModel` and `GvListe_RowUpdated` see
        /// null.
        /// </summary>
        Rez rez;
        /// <summary>
        /// The five repository lookups below are created empty here, filled by `Lookupdoldur` and
        /// attached to grid columns in Load, so Load must call `Lookupdoldur` before binding them.
        /// </summary>
        public RepositoryItemLookUpEdit lookupacenta=new RepositoryItemLookUpEdit();
        public RepositoryItemLookUpEdit lookupoda = new RepositoryItemLookUpEdit();
        public RepositoryItemLookUpEdit cbodakonumu = new RepositoryItemLookUpEdit();
        public RepositoryItemLookUpEdit lookupfiyatkonumu = new RepositoryItemLookUpEdit();
        public RepositoryItemLookUpEdit lookuppansiyon = new RepositoryItemLookUpEdit();
        public FrmGeceleme():base()
        {
            Init();
        }
        /// <summary>
        /// Only stores the view entity; the `Rez` is built from it in `FrmGeceleme_Load`, after
        /// `Init` has run.
        /// </summary>
        public FrmGeceleme(LinkIViewModel entity)
        {
            Init();            
            funcButon1.Visible = false;
            this.entity = entity;
        }
        /// <summary>
        /// Registers this form as error receiver on the dated nights right away, and re-runs the
        /// register or unregister pass on each raise of the base form's `UpdateEklemeler` and
        /// `UpdateCıkarmalar` events.
        /// </summary>
        public FrmGeceleme(Rez _rez)
        {
            Init();
            funcButon1.Visible = false;
            baseentity = _rez;
            HataBagla();
            UpdateEklemeler += HataBagla;
            UpdateCıkarmalar += HataCoz;
        }
        public void HataBagla()
        {

            // Only nights whose `Gun` is after `GenelStaticler.NullDay` take part; nights still
            // holding that value are skipped. `HataCoz` applies the same filter so both passes
            // cover the same set.
            foreach(Geceleme t in ((Rez)baseentity).Gecelemeler.Where(g=>g.Gun >GenelStaticler.NullDay))
            {
               
                t.SetHataAlici(this, null);
            }
        }
        public void HataCoz()
        {

            foreach (Geceleme t in ((Rez)baseentity).Gecelemeler.Where(g => g.Gun > GenelStaticler.NullDay))
            {

                t.UnSetHataAlici(this);
            }
        }
        /// <summary>
        /// Sets the Ignore mode so the grid does not raise its own error dialog when
        /// `GvListe_ValidateRow` rejects a row.
        /// </summary>
        void GvListe_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
           
                e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.Ignore;
        }

        void GvListe_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            // Rows are the `Geceleme` objects from the bound list, so the row handle maps straight
            // back to the entity.
            Geceleme t =(Geceleme) velrevexGridControl1.gvListe.GetRow(e.RowHandle);
            if (t == null) return;
            // The entity's own error state decides validity; no field check happens in the form.
            if (t.HataVarmi())
            {
                e.ErrorText = "HAtaaaaa vaaarrr";
                e.Valid = false;
                return;
            }

        }
        void GvListe_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
           
        }

        void GvListe_EditFormPrepared(object sender, DevExpress.XtraGrid.Views.Grid.EditFormPreparedEventArgs e)
        {
            // Replaces the captions of the edit form's Update and Cancel buttons; each is looked
            // up by control name and skipped if absent.
            Control c = e.Panel.FindControl("Update");
            if (c != null) c.Text = "Güncelle";
            c = e.Panel.FindControl("Cancel");
            if (c != null) c.Text = "İptal";
        }
        void GvListe_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            Geceleme tekgece = e.Row as Geceleme;
            // Yes copies this night's ten booking fields (agency, room, positions, room count,
            // board and the four guest counts) onto every later non-deleted night of `rez`,
            // including nights not shown in the grid. `Gun` and `ShareId` are never copied.
            var cvp = GenelStaticler.UserMessages.SoruSor(tekgece.Gun.ToShortDateString() + " -Tarihinden sonraki günlere uygulansın mı?", "Uyarı");
            if (cvp)
            {
                var gunler = rez.Gecelemeler.Where(c => c.Gun > tekgece.Gun && !c.Silinmis);
                foreach (Geceleme g in gunler)
                {
                    g.AcentaId = tekgece.AcentaId;
                    g.OdaId = tekgece.OdaId;
                    g.OdaKonumId = tekgece.OdaKonumId;
                    g.FiyatKonumId = tekgece.FiyatKonumId;
                    g.OdaSayisi = tekgece.OdaSayisi;
                    g.PansiyonId = tekgece.PansiyonId;
                    g.Pax = tekgece.Pax;
                    g.Chi = tekgece.Chi;
                    g.Fre = tekgece.Fre;
                    g.Beb = tekgece.Beb;

                }
            }

        }

        /// <summary>
        /// Each lookup reads non-deleted records with `ReadRam`, builds columns from the record
        /// type, hides every column except `Adi` and `Id`, then shows `Adi` while storing `Id` in
        /// the night's foreign-key field.
        /// </summary>
        void Lookupdoldur()
        {
            
            List<Acenta> acentalar = Interface.Data.ReadRam<Acenta>(c => c.Silinmis == false);
            lookupacenta.DataSource = acentalar;
            lookupacenta.PopulateColumns();
            foreach (LookUpColumnInfo z in lookupacenta.Columns)
            {
                z.Visible = false;
                if (z.FieldName == "Adi" || z.FieldName == "Id") z.Visible = true;
            }
            lookupacenta.DisplayMember = "Adi"; lookupacenta.ValueMember = "Id";
            List<Oda> odalar = Interface.Data.ReadRam<Oda>(c => c.Silinmis == false);
            lookupoda.DataSource = odalar;
            lookupoda.PopulateColumns();
            foreach (LookUpColumnInfo z in lookupoda.Columns)
            {
                z.Visible = false;
                if (z.FieldName == "Adi" || z.FieldName == "Id") z.Visible = true;
            }
            lookupoda.DisplayMember = "Adi"; lookupoda.ValueMember = "Id";
            // Picking a room pushes that room's position into the row (see
            // `Lookupoda_EditValueChanged`), which is why the position column is read-only.
            lookupoda.EditValueChanged += Lookupoda_EditValueChanged;

            List<OdaKonum> odakonumlari = Interface.Data.ReadRam<OdaKonum>(c => c.Silinmis == false);
            cbodakonumu.DataSource = odakonumlari;
            cbodakonumu.PopulateColumns();
            foreach (LookUpColumnInfo z in cbodakonumu.Columns)
            {
                z.Visible = false;
                if (z.FieldName == "Adi" || z.FieldName == "Id") z.Visible = true;
            }
            cbodakonumu.DisplayMember = "Adi"; cbodakonumu.ValueMember = "Id";
            // Keeps the loaded position list on the editor's `Tag` besides its data source.
            cbodakonumu.Tag = odakonumlari;


            List<FiyatKonum> fiyatkonumlari = Interface.Data.ReadRam<FiyatKonum>(c => c.Silinmis == false);
            lookupfiyatkonumu.DataSource = fiyatkonumlari;
            lookupfiyatkonumu.PopulateColumns();
            foreach (LookUpColumnInfo z in lookupfiyatkonumu.Columns)
            {
                z.Visible = false;
                if (z.FieldName == "Adi" || z.FieldName == "Id") z.Visible = true;
            }
            lookupfiyatkonumu.DisplayMember = "Adi"; lookupfiyatkonumu.ValueMember = "Id";


            List<Pansiyon> pansiyonlar = Interface.Data.ReadRam<Pansiyon>(c => c.Silinmis == false);
            lookuppansiyon.DataSource = pansiyonlar;
            lookuppansiyon.PopulateColumns();
            foreach (LookUpColumnInfo z in lookuppansiyon.Columns)
            {
                z.Visible = false;
                if (z.FieldName == "Adi" || z.FieldName == "Id") z.Visible = true;
            }
            lookuppansiyon.DisplayMember = "Adi"; lookuppansiyon.ValueMember = "Id";
        }

        /// <summary>
        /// A null or DBNull selection leaves the row unchanged. Otherwise the room is read by id
        /// and its `OdaKonumId` is written into the focused row's `OdaKonumId` cell.
        /// </summary>
        private void Lookupoda_EditValueChanged(object sender, EventArgs e)
        {
            if ((sender as LookUpEdit).EditValue is System.DBNull || (sender as LookUpEdit).EditValue == null)
            {

            }
            else
            {
                
                int? Hasid = (int?)(sender as LookUpEdit).EditValue;
                Oda oda = Interface.Data.ReadRam<Oda>(Hasid);
                velrevexGridControl1.gvListe.SetRowCellValue(velrevexGridControl1.gvListe.FocusedRowHandle, "OdaKonumId", oda.OdaKonumId);
            }
        }

        public bool _secili { get; set; }

       

        /// <summary>
        /// Shared by all constructors. It runs the designer setup, hides the button dock, and wires
        /// the Tamam button and the edit-form gate; the remaining grid events are attached in Load.
        /// </summary>
        public void Init()
        {
            Icform = true;
            InitializeComponent();
            dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            btnkaydet.Click += Btnkaydet_Click;
            velrevexGridControl1.gvListe.EditFormShowing += GvListe_EditFormShowing;
            
        }

        /// <summary>
        /// Opens the edit form only when the row's `Gun` is on or after
        /// `OnburoParams.OnburoTarihi`; rows for earlier days stay closed.
        /// </summary>
        private void GvListe_EditFormShowing(object sender, EditFormShowingEventArgs e)
        {
            var view =(VelrevexGridView)sender;

            DateTime cinPlan = Convert.ToDateTime(view.GetRowCellValue(e.RowHandle, "Gun"));

            if (cinPlan < OnburoParams.OnburoTarihi)
            {
                e.Allow = false;
            }
            else if (cinPlan >= OnburoParams.OnburoTarihi)
            {
                e.Allow = true;
            }

        }

        /// <summary>
        /// The Tamam button only closes the form; the edits already sit on the `Geceleme` objects
        /// of `rez`.
        /// </summary>
        void Btnkaydet_Click(object sender, EventArgs e)
        {
            Close();
        }

        public IBaseModel GetAnaModel()
        {
            return  rez;
        }

        public void KaydetHazirlik()
        {
           
        }

        private void FrmGeceleme_Load(object sender, EventArgs e)
        {
            try
            {
                // With a view entity, the `Rez` is created from it here; otherwise `baseentity`
                // must already hold a `Rez` from the constructor.
                if (entity != null)
                {
                    baseentity = (Rez)GenelStaticler.RenvivelData.CreateModel(entity.ViewType, entity);
                }
                AnaModel = (IBaseModel)baseentity;
                Rez p = (Rez)AnaModel;
                rez = p;
                Lookupdoldur();
                // Keeps non-deleted nights dated on or after the check-in date, plus nights still
                // set to `NullDay`. For check-in day D, a night on D-1 is left out of the grid.
                List<Geceleme> gecelemeler = p.Gecelemeler.Where(c=>c.Silinmis==false && (c.Gun>=rez.CinTarih || c.Gun==GenelStaticler.NullDay)).ToList();
                foreach(Geceleme g in gecelemeler)
                {
                    // Every listed night gets null receivers here, after the `Rez` constructor's
                    // `HataBagla` call has already registered this form on the dated ones.
                    g.SetHataAlici(null, null);
                }
                velrevexGridControl1.DataSource = gecelemeler;
                velrevexGridControl1.gvListe.OptionsView.ShowFooter = true;
                velrevexGridControl1.gvListe.OptionsBehavior.AutoPopulateColumns = true;
                velrevexGridControl1.gvListe.PopulateColumns();
                velrevexGridControl1.gvListe.OptionsView.ShowGroupPanel = false;
                velrevexGridControl1.gvListe.BestFitColumns();
                velrevexGridControl1.gvListe.OptionsBehavior.Editable = true;
                velrevexGridControl1.gvListe.OptionsView.ShowAutoFilterRow = false;
                velrevexGridControl1.gvListe.OptionsCustomization.AllowSort = false;
                velrevexGridControl1.gvListe.OptionsCustomization.AllowFilter = false;


                // Edits go through the pop-up edit form, which `GvListe_EditFormShowing` opens
                // only for allowed days.
                velrevexGridControl1.gvListe.OptionsBehavior.EditingMode = GridEditingMode.EditForm;
                velrevexGridControl1.gvListe.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;

                velrevexGridControl1.gvListe.EditFormPrepared += GvListe_EditFormPrepared;
                velrevexGridControl1.UseEmbeddedNavigator = false;
                // Attached here rather than in `Init`, so copy-forward works only after the grid
                // has been bound to `rez`.
                velrevexGridControl1.gvListe.RowUpdated += GvListe_RowUpdated;

                // Every column starts hidden and locked; twelve fields are then shown and eight of
                // those made editable, so a new entity property stays hidden unless added to the
                // first list.
                foreach (DevExpress.XtraGrid.Columns.GridColumn cll in velrevexGridControl1.gvListe.Columns)
                {
                    cll.OptionsColumn.AllowEdit = false;
                    cll.Visible = false;
                    if(cll.FieldName=="Gun"|| cll.FieldName == "OdaId" ||  cll.FieldName == "Pax" || cll.FieldName == "Chi" || cll.FieldName == "Fre" || cll.FieldName == "Beb"||cll.FieldName == "OdaKonumId" || cll.FieldName == "FiyatKonumId" || cll.FieldName == "AcentaId" || cll.FieldName == "PansiyonId" || cll.FieldName == "OdaSayisi"||cll.FieldName=="ShareId")
                    {
                        cll.Visible = true;
                    }
                    if (cll.FieldName == "OdaId"  || cll.FieldName == "Pax" || cll.FieldName == "Chi" || cll.FieldName == "Fre" || cll.FieldName == "Beb" || cll.FieldName == "FiyatKonumId" || cll.FieldName == "AcentaId" || cll.FieldName == "PansiyonId" )
                    {
                        cll.OptionsColumn.AllowEdit = true;
                    }
                }


                // These indexers expect the named properties on `Geceleme`; a missing one throws,
                // and the catch below reports it.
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
                velrevexGridControl1.gvListe.Columns["Gun"].SortOrder = ColumnSortOrder.Ascending;
                // `OdaKonumId` is read-only because its value comes from the chosen room.
                velrevexGridControl1.gvListe.Columns["ShareId"].OptionsColumn.ReadOnly = true;
                velrevexGridControl1.gvListe.Columns["OdaSayisi"].OptionsColumn.ReadOnly = true;
                velrevexGridControl1.gvListe.Columns["Gun"].OptionsColumn.ReadOnly = true;
                velrevexGridControl1.gvListe.Columns["OdaKonumId"].OptionsColumn.ReadOnly = true;

                


                // Builds an expression date literal wrapped in `#` from `OnburoTarihi`, with the
                // month padded to two digits.
                string Izinverilensiparis = "#"+OnburoParams.OnburoTarihi.Year.ToString() + "-" + OnburoParams.OnburoTarihi.Month.ToString().PadLeft(2, '0') + "-" + OnburoParams.OnburoTarihi.Day.ToString()+"#";
                GridFormatRule ruleCellSiparisler = new GridFormatRule();
                FormatConditionRuleExpression conditionHataliSatir = new FormatConditionRuleExpression();
                ruleCellSiparisler.Column = velrevexGridControl1.gvListe.Columns["Gun"];
                // Fills the whole row green when its `Gun` is on or before `OnburoTarihi`.
                ruleCellSiparisler.ApplyToRow = true;
                conditionHataliSatir.PredefinedName = "Green Fill";
                conditionHataliSatir.Expression = "[Gun] <= " + Izinverilensiparis+"";
                ruleCellSiparisler.Rule = conditionHataliSatir;
                velrevexGridControl1.gvListe.FormatRules.Add(ruleCellSiparisler);


               


                velrevexGridControl1.gvListe.FocusedRowChanged += GvListe_FocusedRowChanged;

                velrevexGridControl1.gvListe.ValidateRow += GvListe_ValidateRow;
                velrevexGridControl1.gvListe.InvalidRowException += this.GvListe_InvalidRowException;
            }
            catch (Exception err)
            {

                // Any failure during setup is shown to the user as the full exception text, and
                // the form stays open.
                GenelStaticler.UserMessages.MesajVer(err.ToString());
            }
        }

    }
}
