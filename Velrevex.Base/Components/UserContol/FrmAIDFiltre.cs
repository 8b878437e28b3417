/*
 * Shows a filter panel above a grid that the host passes in. It loads the arrival, departure or
 * in-house guest list for a date and turns each stay record into an AIDMusteriView row. Each row
 * carries a repeat-stay count, an allergy-survey flag and the VIP setup status. The constructor
 * fills the lookups and shows the whole list for the current front-office day. A Filtrele click
 * reloads the list for dtTarih, resets the shared expression exp and lets each filter method AND
 * its condition onto it. It then applies exp in memory and rebuilds the grid with GridDoldur. When
 * the CRM_VipSetup parameter is true, two hyperlink columns call CrmVipSetupService and copy the
 * read-back status to every row of the same reservation, and RowCellStyle colours the guest type
 * cell.
 */
using Velrevex.Base.Forms;
using static Velrevex.Data.Context.baglanti;
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Crm.Views;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Services.CrmServices;
using Velrevex.DesktopUtil;
using Velrevex.Extensions;
using Velrevex.Interface;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraSplashScreen;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace Velrevex.Base.Components.UserContol
{
    /// <summary>
    /// The grid this control fills comes in through the constructor and is never added to this
    /// control's Controls. The control itself holds only the filter layout built in
    /// InitializeComponent.
    /// </summary>
    public class FrmAIDFiltre : UserControl
    {
        /// <summary>
        /// Set once in the constructor. GridDoldur, both link handlers and VipSetupControl all read
        /// and write its gvListe, so every change to the displayed rows goes through this field.
        /// </summary>
        VelrevexGridControl Grid;
        /// <summary>
        /// Only "Arr", "Dep" and "In" load any data. The same value also decides which date
        /// controls are visible and which of the check-in and check-out date conditions are
        /// applied.
        /// </summary>
        string AramaTipi;
        /// <summary>
        /// Created before InitializeComponent and shared by MusteriViewDoldur and both link
        /// handlers, for writing VIP setup records and reading their status back.
        /// </summary>
        CrmVipSetupService _CrmVipSetupService;

        /// <summary>
        /// Holds the rows of the latest Filtrele click. A new list is made on each click, SadeceDG
        /// and SadeceEvlilik set flags on its rows, and then it is replaced by the filtered result.
        /// </summary>
        List<AIDMusteriView> musteriler;

        private VelrevexDataLayoutControl velrevexDataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private VelrevexDateEdit dtTarih;
        /// <summary>
        /// Visible only when AramaTipi is "Arr". BtnFiltre_Click reads it to choose between the two
        /// arrival queries.
        /// </summary>
        private CheckEditRenvivel chkArrCINDahil;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem lb1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private VelrevexSimpleButton btnArrFiltre;
        /// <summary>
        /// EditValue holds a Vip Id. 0 is the placeholder entry the constructor puts first.
        /// </summary>
        private LookUpEditRenvivel lkpMisTur;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private VelrevexSimpleButton btnFiltre;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        /// <summary>
        /// End of the date range. It is kept for departures and set to null for every other list
        /// type on each click before the filters run.
        /// </summary>
        private VelrevexDateEdit dtSonTarih;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private System.Windows.Forms.RadioButton rdEvlilik;
        private System.Windows.Forms.RadioButton rdDG;
        private System.Windows.Forms.RadioButton rdTumu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        /// <summary>
        /// EditValue holds an Id from 0 to 5 from the list built in the constructor.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lkpGelisSayisi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        /// <summary>
        /// EditValue holds one of the three strings added in the constructor, because ValueMember
        /// and DisplayMember both point at Deger.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lkpAlerjen;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;

        /// <summary>
        /// Every filter method ANDs its condition onto this expression. BtnFiltre_Click resets it
        /// before each run so conditions from an earlier click do not pile up.
        /// </summary>
        Expression<Func<AIDMusteriView, bool>> exp = x => x.Ad != "";

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Sets up the lookups and default dates, then fills the grid with the current front-office
        /// day's list for AramaTipi "Arr", "Dep" or "In". Any other value leaves the grid as it
        /// was.
        /// </summary>
        public FrmAIDFiltre(VelrevexGridControl _Grid, string _AramaTipi)
        {
            // The service has to exist before the list is filled below, because MusteriViewDoldur
            // uses it when the VIP setup parameter is on.
            _CrmVipSetupService = new CrmVipSetupService(datastatic._dbContextyeni as IRenvivelDBContext);

            // InitializeComponent creates every control, so it must run before any of the lines
            // below set values, data sources or visibility on them.
            InitializeComponent();
            Grid = _Grid;
            AramaTipi = _AramaTipi;

            // With Tüm Kayıtlar checked, neither SadeceDG nor SadeceEvlilik runs its loop or adds
            // a condition. Each of them acts only when its own radio button is checked.
            rdTumu.Checked = true;
            // Id 0 is the "Hepsi ..." entry added below, and MisafirTuru() applies no condition
            // for 0.
            lkpMisTur.EditValue = 0;

            var liste = new List<ViewGelisSayisi>();
            // Id 0 means no repeat filter. Ids 1 to 5 mean at least that many stays, as compared
            // in GelisSayisi().
            liste.Add(new ViewGelisSayisi {Id = 0, GelisSayisi = "Tümü"});
            liste.Add(new ViewGelisSayisi {Id = 1, GelisSayisi = "1 ve Üzeri"});
            liste.Add(new ViewGelisSayisi {Id = 2, GelisSayisi = "2 ve Üzeri"});
            liste.Add(new ViewGelisSayisi {Id = 3, GelisSayisi = "3 ve Üzeri"});
            liste.Add(new ViewGelisSayisi {Id = 4, GelisSayisi = "4 ve Üzeri"});
            liste.Add(new ViewGelisSayisi {Id = 5, GelisSayisi = "5 ve Üzeri"});

            lkpGelisSayisi.Properties.DataSource = liste;
            // ForceInitialize comes before PopulateColumns so the columns are built from the list
            // just assigned.
            lkpGelisSayisi.Properties.ForceInitialize();
            lkpGelisSayisi.Properties.PopulateColumns();
            // The dropdown shows the text in GelisSayisi while EditValue keeps the integer Id.
            // GelisSayisi() converts that Id with Convert.ToInt32 and uses it as the lower bound.
            lkpGelisSayisi.Properties.DisplayMember = "GelisSayisi";
            lkpGelisSayisi.Properties.ValueMember = "Id";

            // Starting at 0 keeps the repeat filter off until the user picks another entry.
            lkpGelisSayisi.EditValue = 0;

            // Both dates start on the front-office day. For arrivals and in-house lists the end
            // date is cleared again before the first filter run, so only dtTarih matters there.
            dtTarih.EditValue = OnburoParams.OnburoTarihi.Date;
            dtSonTarih.EditValue = OnburoParams.OnburoTarihi.Date;

            List<Vip> vList = new List<Vip>();
            // This placeholder stays at the head of the list with Id 0, which MisafirTuru() treats
            // as "all types".
            vList.Add(new Vip {Adi = "Hepsi ...", Kodu = "0", Id = 0});

            // Only VIP types whose Silinmis is false are offered. Their Id is what MisafirTuru()
            // compares as text with MisafirTuruId, which MusteriViewDoldur fills from
            // RezDetayEk.VipId.
            var viplistesi = Interface.Data.ReadWrite<Vip>(x => x.Silinmis == false).DataList.ToList();
            vList.AddRange(viplistesi);
            lkpMisTur.Properties.DataSource = vList;
            lkpMisTur.Properties.DisplayMember = "Adi";
            lkpMisTur.Properties.ValueMember = "Id";
            LkpKolonGizle(lkpMisTur);

            // Filtrele is wired here, after the lookups and dates it reads have their starting
            // values.
            btnFiltre.Click += BtnFiltre_Click;

            // The C/IN checkbox is only shown for arrivals and the end date only for departures.
            // BtnFiltre_Click also clears the end date for the other types.
            if (AramaTipi != "Arr") layoutControlItem7.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            else layoutControlItem7.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            if (AramaTipi != "Dep") layoutControlItem6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            else layoutControlItem6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            // The first load uses OnburoParams.OnburoTarihi directly instead of dtTarih, and none
            // of the filter methods run. The grid therefore starts with the whole list for that
            // day, regardless of the lookups.
            if (AramaTipi == "Arr")
            {
                List<GecelemeMusteri> gmList = OrtakMethod.GelmesiBeklenenMusteriler(OnburoParams.OnburoTarihi.Date);
                GridDoldur(Grid, MusteriViewDoldur(gmList));
            }
            else if (AramaTipi == "Dep")
            {
                // Departures use the front-office day as both the start and the end of the range,
                // so only guests leaving that day appear at first.
                List<GecelemeMusteri> gmList = OrtakMethod.CikacakMusteriler(OnburoParams.OnburoTarihi.Date,OnburoParams.OnburoTarihi.Date);
                GridDoldur(Grid, MusteriViewDoldur(gmList));
            }
            else if (AramaTipi == "In")
            {
                List<GecelemeMusteri> gmList = OrtakMethod.InHouseMusteriler(OnburoParams.OnburoTarihi.Date);
                GridDoldur(Grid, MusteriViewDoldur(gmList));
            }

            // Value and display are the same string. "Var" and "Yok" must match what
            // MusteriViewDoldur writes into MisafirAlerjiVarmi, and "Tümü" turns the filter off.
            List<ViewAlerjen> aList = new List<ViewAlerjen>();
            aList.Add(new ViewAlerjen {Deger = "Tümü"});
            aList.Add(new ViewAlerjen {Deger = "Var"});
            aList.Add(new ViewAlerjen {Deger = "Yok"});

            // The allergy lookup is filled after the first grid load. That load does not read it,
            // so the order does not affect the first list.
            lkpAlerjen.Properties.DataSource = aList;
            lkpAlerjen.Properties.DisplayMember = "Deger";
            lkpAlerjen.Properties.ValueMember = "Deger";
            lkpAlerjen.Properties.PopulateColumns();

            lkpAlerjen.EditValue = "Tümü";
        }

        #region Filtre haricinde gelen liste doldurma
        /// <summary>
        /// Rebuilds the grid columns from scratch on every call, so custom columns, visibility and
        /// order are set again each time.
        /// </summary>
        void GridDoldur(VelrevexGridControl grd, List<AIDMusteriView> dataSource)
        {
            // The columns are cleared first so columns from an earlier list do not mix with the
            // ones PopulateColumns builds from the new data source.
            GridView gridView = grd.gvListe;
            gridView.Columns.Clear();
            // A new LinkIlist is built on every call with the given list as DataSource.
            // PopulateColumns then creates the columns from it before visibility and order are
            // applied.
            grd.Glink = new LinkIlist()
            {
                DataSource = dataSource,
                defaultislem = new DIsl(typeof(IEdit), null, null),
                mergefield = null,
                SagClickGizle = true,
                CiftClickGizle = true
            };
            grd.gvListe.PopulateColumns();

            // The empty check comes first because Convert.ToBoolean throws FormatException on an
            // empty string. Link columns and cell editing exist only while this parameter is true.
            if (CrmParam.GetParam(CrmParamTip.CRM_VipSetup) != "" && Convert.ToBoolean(CrmParam.GetParam(CrmParamTip.CRM_VipSetup)))
            {
                // The Name check keeps the grid from holding two columns with the same name, which
                // the Columns["VipSetupAt"] lookups below depend on.
                if (grd.gvListe.Columns.Any(x => x.Name == "VipSetupAt") == false)
                {

                    // The VisibleIndex given here does not last, because GridKolonDiz below moves
                    // both link columns to 999.
                    grd.gvListe.Columns.Add(new GridColumn
                    {
                        Name = "VipSetupAt",
                        Caption = "VipSetupAt",
                        FieldName = "VipSetupAt",
                        VisibleIndex = 36
                    });
                    RepositoryItemHyperLinkEdit hyperLinkEdit = new RepositoryItemHyperLinkEdit();
                    // The hyperlink shows NullText while the cell holds no value, so the column
                    // caption also serves as the clickable text.
                    hyperLinkEdit.NullText = "VipSetupAt";
                    // Every rebuild creates a new editor with its own Click subscription. The
                    // handler does not use the click arguments; it works from the focused row.
                    hyperLinkEdit.Click += VipSetuAtpBtn_Click;
                    grd.gvListe.Columns["VipSetupAt"].OptionsColumn.AllowEdit = true;
                    grd.gvListe.Columns["VipSetupAt"].ColumnEdit = hyperLinkEdit;
                }

                if (grd.gvListe.Columns.Any(x => x.Name == "VipSetupKaldır") == false)
                {

                    grd.gvListe.Columns.Add(new GridColumn
                    {
                        Name = "VipSetupKaldır",
                        Caption = "VipSetupKaldır",
                        FieldName = "VipSetupKaldır",
                        VisibleIndex = 36
                    });

                    // Same setup as the column above, with clicks routed to
                    // VipSetuKaldirpBtn_Click.
                    RepositoryItemHyperLinkEdit hyperLinkEdit1 = new RepositoryItemHyperLinkEdit();
                    hyperLinkEdit1.NullText = "VipSetupKaldır";
                    hyperLinkEdit1.Click += VipSetuKaldirpBtn_Click;
                    grd.gvListe.Columns["VipSetupKaldır"].OptionsColumn.AllowEdit = true;
                    grd.gvListe.Columns["VipSetupKaldır"].ColumnEdit = hyperLinkEdit1;
                }

                // Grid-level editing has to be on for the link clicks to reach their handlers. So
                // every column other than the two link columns is locked one by one.
                foreach (GridColumn item in grd.gvListe.Columns)
                {
                    if (item.Name != "VipSetupAt" && item.Name != "VipSetupKaldır")
                    {
                        item.OptionsColumn.AllowEdit = false;
                    }
                    else
                    {
                        item.OptionsColumn.AllowEdit = true;
                    }
                }

                grd.gvListe.OptionsBehavior.Editable = true;



                // VipSetupDurum stays visible here. When the feature is off it is hidden instead,
                // but it stays in the data for the row colouring.
                GridKolonGizle(grd, new List<string> {"RezId", "MusteriId", "OdaId", "MisafirTuruId", "EvlilikGunuMu", "DGMi", "MisafirAlerjiAnketIdleri"});
                // Here OtelAdi through OdaKonum get indexes 0 to 8. VipSetupDurum, VipSetupAt and
                // VipSetupKaldır all get 999, so they follow every other visible column.
                GridKolonDiz(grd, new List<string> {"OtelAdi","Cintarih","Couttarih", "Ad", "Soyad", "MisafirTuru", "DogumTarihi", "OdaAdi", "OdaKonum", "VipSetupDurum", "VipSetupAt", "VipSetupKaldır"});
            }
            else
            {
                GridKolonGizle(grd, new List<string> {"RezId", "MusteriId", "OdaId", "MisafirTuruId", "EvlilikGunuMu", "DGMi", "MisafirAlerjiAnketIdleri", "VipSetupDurum"});
                GridKolonDiz(grd, new List<string> {"OtelAdi","Cintarih","Couttarih", "Ad", "Soyad", "MisafirTuru", "DogumTarihi", "OdaAdi", "OdaKonum"});
            }


            grd.gvListe.OptionsView.ShowGroupPanel = true;
            // Expands every group after each grouping change so grouped rows are not collapsed out
            // of view.
            grd.gvListe.EndGrouping += (sender, e) =>
            {
                grd.gvListe.ExpandAllGroups();
            };

            grd.gvListe.RowCellStyle += GvListe_RowCellStyle;


        }

        /// <summary>
        /// The parameter is read again for each styled cell, and nothing is changed when it is
        /// empty or false. A guest with no reservation details has MisafirTuru "Belirsiz Vip
        /// Seviyesi", so that cell is red with white text.
        /// </summary>
        private void GvListe_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (CrmParam.GetParam(CrmParamTip.CRM_VipSetup) != "" && Convert.ToBoolean(CrmParam.GetParam(CrmParamTip.CRM_VipSetup)))
            {
                GridView View = sender as GridView;
                if (View == null) return;
                // Negative handles are group rows, which have no cell values to read.
                if (e.RowHandle >= 0)
                {
                    var misafirTuru = (string) View.GetRowCellValue(e.RowHandle, "MisafirTuru");
                    // The cast assumes the cell holds a bool value.
                    var vipSetupDurum = (bool) View.GetRowCellValue(e.RowHandle, "VipSetupDurum");
                    // Only the MisafirTuru cell is coloured. Any guest type other than "Normal" is
                    // red, and a "Normal" guest turns red once a VIP setup is done.
                    if (e.Column.FieldName == "MisafirTuru")
                    {
                        // A "Normal" guest is set to white and black first. When VipSetupDurum is
                        // true, those colours are then replaced by red and white.
                        if (misafirTuru == "Normal")
                        {

                            e.Appearance.BackColor = System.Drawing.Color.White;
                            e.Appearance.ForeColor = System.Drawing.Color.Black;
                            
                            if (vipSetupDurum)
                            {
                                e.Appearance.BackColor = System.Drawing.Color.Red;
                                e.Appearance.ForeColor = System.Drawing.Color.White;
                            }

                        }
                        else
                        {
                            e.Appearance.BackColor = System.Drawing.Color.Red;
                            e.Appearance.ForeColor = System.Drawing.Color.White;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Works on the focused row. An existing record that is not set up is passed to
        /// VipSetupKaldir with its current SetupDurum, and a reservation with no record goes to
        /// VipSetupAt.
        /// </summary>
        private void VipSetuAtpBtn_Click(object sender, EventArgs e)
        {
            Grid.gvListe.Columns["VipSetupAt"].OptionsColumn.AllowEdit = true;
            // RezId and OdaAdi are taken from the focused row. A null RezId leads to no action and
            // no message.
            var rezId = Grid.gvListe.GetRowCellValue(Grid.gvListe.FocusedRowHandle, "RezId");
            var odaAdi = Grid.gvListe.GetRowCellValue(Grid.gvListe.FocusedRowHandle, "OdaAdi");
            // MusteriViewDoldur writes "Belirsiz Oda" when no room is assigned, so this text must
            // stay the same in both places.
            if (odaAdi.ToString() == "Belirsiz Oda")
            {
                GenelStaticler.UserMessages.MesajVer("Belirsiz Odalara Vip Setup Atılamaz.");
            }
            else
            {
                if (rezId != null)
                {
                    using (var _db = datastatic._dbContextyeni)
                    {
                        int vrezId = Convert.ToInt32(rezId);

                        // Looks for the first undeleted setup record of this reservation. A null
                        // result means the reservation has no record yet, and the else branch
                        // creates one.
                        VipSetup vset = _db.Set<VipSetup>().Where(x => x.Silinmis == false && x.RezId == vrezId).FirstOrDefault();

                        if (vset != null)
                        {
                            if (vset.SetupDurum)
                            {
                                GenelStaticler.UserMessages.MesajVer("Bu Rezervasyonlu  Oda ya zaten Setup Atılmış.");
                            }
                            else
                            {
                                int i = _CrmVipSetupService.VipSetupKaldir(Convert.ToInt32(rezId), vset.SetupDurum);

                                // A result above zero is taken as a change. The status is then
                                // read back from the service instead of being assumed.
                                if (i > 0)
                                {
                                    var col = Grid.gvListe.Columns.ColumnByFieldName("VipSetupDurum");
                                    bool vipDurum = _CrmVipSetupService.VipSetupDurum(Convert.ToInt32(rezId));
                                    Grid.gvListe.SetRowCellValue(Grid.gvListe.FocusedRowHandle, col, vipDurum);

                                    // A reservation can appear on several guest rows, so the other
                                    // rows with the same RezId get the same status.
                                    VipSetupControl(Convert.ToInt32(rezId), col, vipDurum);
                                }
                            }
                        }
                        else
                        {
                            // A reservation with no record gets one through VipSetupAt. The grid
                            // changes only when the service returns more than zero.
                            int i = _CrmVipSetupService.VipSetupAt(Convert.ToInt32(rezId));

                            if (i > 0)
                            {
                                var col = Grid.gvListe.Columns.ColumnByFieldName("VipSetupDurum");
                                bool vipDurum = _CrmVipSetupService.VipSetupDurum(Convert.ToInt32(rezId));
                                Grid.gvListe.SetRowCellValue(Grid.gvListe.FocusedRowHandle, col, vipDurum);

                                VipSetupControl(Convert.ToInt32(rezId), col, vipDurum);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Does the reverse of VipSetuAtpBtn_Click. It makes the same focused-row reads and the
        /// same "Belirsiz Oda" check, then reads the status back and spreads it to the other rows
        /// in the same way.
        /// </summary>
        private void VipSetuKaldirpBtn_Click(object sender, EventArgs e)
        {
            Grid.gvListe.Columns["VipSetupAt"].OptionsColumn.AllowEdit = true;
            var rezId = Grid.gvListe.GetRowCellValue(Grid.gvListe.FocusedRowHandle, "RezId");
            var odaAdi = Grid.gvListe.GetRowCellValue(Grid.gvListe.FocusedRowHandle, "OdaAdi");
            if (odaAdi.ToString() == "Belirsiz Oda")
            {
                GenelStaticler.UserMessages.MesajVer("Belirsiz Odalara Vip Setup Kaldırılamaz.");
            }
            else
            {
                if (rezId != null)
                {
                    using (var _db = datastatic._dbContextyeni)
                    {
                        int vrezId = Convert.ToInt32(rezId);

                        // Only an active setup (SetupDurum true) can be removed. With none, the
                        // user is told it is already removed.
                        VipSetup vset = _db.Set<VipSetup>().Where(x => x.Silinmis == false && x.RezId == vrezId && x.SetupDurum == true).FirstOrDefault();

                        if (vset == null)
                        {
                            GenelStaticler.UserMessages.MesajVer("Bu Rezervasyonlu  Oda ya zaten Setup Kaldırılmış.");
                        }
                        else
                        {
                            // vset.SetupDurum is always true here, because the query above only
                            // returns records with SetupDurum true.
                            int i = _CrmVipSetupService.VipSetupKaldir(Convert.ToInt32(rezId), vset.SetupDurum);

                            if (i > 0)
                            {
                                var col = Grid.gvListe.Columns.ColumnByFieldName("VipSetupDurum");
                                bool vipDurum = _CrmVipSetupService.VipSetupDurum(Convert.ToInt32(rezId));
                                Grid.gvListe.SetRowCellValue(Grid.gvListe.FocusedRowHandle, col, vipDurum);

                                VipSetupControl(Convert.ToInt32(rezId), col, vipDurum);
                            }
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Copies the status to every other data row with the same RezId. The focused row is
        /// skipped because the caller has already set it.
        /// </summary>
        private void VipSetupControl(int rezId, GridColumn col, bool durum)
        {
            // DataRowCount counts data rows only, and data row handles run from 0 upward, so the
            // loop index also works as a row handle.
            for (int i = 0; i < Grid.gvListe.DataRowCount; i++)
            {
                var odaAdi = Grid.gvListe.GetRowCellValue(i, "OdaAdi");

                // Rows without a room are skipped before RezId is read, so they never take a
                // status from another row.
                if (odaAdi.ToString() != "Belirsiz Oda")
                {
                    var rzId = (int) Grid.gvListe.GetRowCellValue(i, "RezId");
                    if (Grid.gvListe.IsDataRow(i))
                    {
                        if (Grid.gvListe.FocusedRowHandle != i)
                        {
                            // For RezId 7 shown on three guest rows with the focused row at handle
                            // 0, handles 1 and 2 get the new status.
                            if (rzId == rezId)
                            {
                                Grid.gvListe.SetRowCellValue(i, col, durum);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Columns are matched by FieldName. A name with no matching column is skipped without an
        /// error, so a list may name fields the current data does not have.
        /// </summary>
        void GridKolonGizle(VelrevexGridControl grd, List<string> kolonlar)
        {
            foreach (string clmname in kolonlar)
            {
                if ((grd.gvListe.Columns.ColumnByFieldName(clmname) != null))
                    grd.gvListe.Columns.ColumnByFieldName(clmname).Visible = false;
            }
        }

        /// <summary>
        /// Listed columns get VisibleIndex 0, 1, 2… in list order, and a name that is not found
        /// does not use up an index. With the feature off, OtelAdi gets 0 and OdaKonum gets 8.
        /// Silinmis and the VIP columns go to 999, which is the end of the row.
        /// </summary>
        void GridKolonDiz(VelrevexGridControl grd, List<string> kolonAdlari)
        {
            var siraNo = 0;
            foreach (string col in kolonAdlari)
            {
                if ((grd.gvListe.Columns.ColumnByFieldName(col) != null))
                {
                    if (col == "Silinmis" || col == "VipSetupDurum" || col == "VipSetupAt" || col == "VipSetupKaldır")
                    {
                        grd.gvListe.Columns.ColumnByFieldName(col).VisibleIndex = 999;
                    }
                    else
                    {
                        grd.gvListe.Columns.ColumnByFieldName(col).VisibleIndex = siraNo;
                        siraNo += 1;
                    }
                }
            }
        }

        /// <summary>
        /// Turns stay records into grid rows. When the user's place restriction applies, the
        /// caller's list is changed in place.
        /// </summary>
        private List<AIDMusteriView> MusteriViewDoldur(List<GecelemeMusteri> Musteriler)
        {
            var gmListAIDMusteriView = new List<AIDMusteriView>();

            // Matching guests are collected first and removed afterwards, because removing from a
            // List while enumerating it throws. Guests without a room are never removed.
            if (CrmParam.GetParam(CrmParamTip.CRM_KullaniciGorebilecegiYerOzellikleri) != "" &&
                Convert.ToBoolean(CrmParam.GetParam(CrmParamTip.CRM_KullaniciGorebilecegiYerOzellikleri)))
            {
                var musteriSil = new List<GecelemeMusteri>();
                // When the list of permitted references is null, the restriction is skipped and no
                // guests are removed.
                var kullancirefler = Kullanici.KulYetkiliRefler;
                if (kullancirefler != null)
                {
                    //referans bölge ise
                    if (Kullanici.RefNereden == ReferansNereden.Bolgesel)
                    {
                        // Assumes every room has an OnbReferansId; .Value throws
                        // InvalidOperationException when it is null.
                        musteriSil = Musteriler.Where(x => x.Geceleme.Oda != null && !kullancirefler.Contains(x.Geceleme.Oda.OnbReferansId.Value)).ToList();
                    }
                    else if (Kullanici.RefNereden == ReferansNereden.Otel)
                    {
                        // In hotel mode the reference is taken from the room's location, not from
                        // the room.
                        musteriSil = Musteriler.Where(x => x.Geceleme.Oda != null && x.Geceleme.Oda.OdaKonum != null && !kullancirefler.Contains((x.Geceleme.Oda?.OdaKonum?.OnbReferansId).Value)).ToList();
                    }

                    // musteriSil starts as an empty list. When RefNereden matches neither branch,
                    // the loop removes nothing.
                    if (musteriSil != null)
                    {
                        foreach (var item in musteriSil)
                        {
                            Musteriler.Remove(item);
                        }
                    }
                }
            }

            var where = "";
            var where2 = "";
            // For guest ids 12 and 40 this gives "12,40", so where becomes "and musteri.id in
            // (12,40)". With no guests both conditions stay empty and the queries below are
            // skipped.
            var musterilerInCondition = string.Join(",", Musteriler.Select(x => x.MusteriId).ToList());


            if (Musteriler.Select(x => x.MusteriId).ToList().Count() != 0)
            {
                where = "and musteri.id in (" + musterilerInCondition + ")";
                where2 = "and anket.MusteriId in (" + musterilerInCondition + ")";
            }


            // Counts distinct reservations per guest that have a night on OnburoParams.IlkTarih,
            // excluding checkout nights, deleted reservations and the listed status, turu and tipi
            // values. The left join with coalesce gives every guest in the IN list a row, with 0
            // when nothing matches.
            var kalisSayisiSelect =   $@"select musteri.id,coalesce(muskalis.Kalis,0) as Kalis  ,musteri.xmin from musteri
                                        left join
                                        (select gmus.musteriid  as mus_id, COUNT(DISTINCT rez.id)::int4  as kalis from gecelememusteri gmus
                                        inner join geceleme gece on gmus.gecelemeid = gece.id 
                                        inner join rez rez on gece.rezid = rez.id 
                                        where gece.gun = '{OnburoParams.IlkTarih.Date.ToString("yyyy-MM-dd")}'
                                        and rez.status <> 9 
                                        and rez.silinmis = false
                                        and rez.turu  = 1
                                        and rez.tipi  <> 3
                                        and rez.couttarih <> gece.gun
                                        group by gmus.musteriid ) as muskalis  on musteri.id = muskalis.mus_id where 1 = 1 {where} ";

            // Any undeleted survey of this theme for a guest marks that guest's allergy state as
            // "Var".
            var misafirTuruId = Convert.ToInt32(CrmParam.GetParam(CrmParamTip.CRM_MisafirKonaklamaGecmisiAnketTipId));
            // The theme id is read with Convert.ToInt32, which throws FormatException when the
            // parameter text is not a number. where2 limits the surveys to the guests in the list.
            var anketSelect = $@"select * from anket anket where 1 = 1 and anket.silinmis = false  and anket.ankettemaid  = {misafirTuruId}  {where2} ";

            // Both result lists start empty and are filled only when where is set. With no guests,
            // the queries are never sent.
            var resultSetKalisSayisi = new DataSet();
            var kalisSayisiViewList = new List<ViewMisafirGelisSayisi>();

            var resultSetAnket = new DataSet();
            var anketList = new List<Anket>();

            if (!string.IsNullOrEmpty(where))
            {
                resultSetKalisSayisi = staticbag.DataSetAl(kalisSayisiSelect);
                // PostgreSQL's COUNT returns bigint, and the ::int4 cast in the query lets
                // Field<int> read Kalis. A guest 12 with two matching reservations becomes
                // MisafirId 12 with GelisSayisi "2".
                kalisSayisiViewList = resultSetKalisSayisi.Tables[0].AsEnumerable().Select(x => new ViewMisafirGelisSayisi{MisafirId = x.Field<int>("id"), GelisSayisi = x.Field<int>("Kalis").ToString()}).ToList();

                resultSetAnket = staticbag.DataSetAl(anketSelect);

                if (resultSetAnket.Tables.Count != 0)
                {
                    // Only id and musteriid are taken from each survey row. The other columns
                    // returned by select * are ignored.
                    anketList = resultSetAnket.Tables[0].AsEnumerable()
                        .Select(x => new Anket {Id = x.Field<int>("id"), MusteriId = x.Field<int>("musteriid")}).ToList();
                }

            }
            #region MusteriViewFinal



            // One view row is built for each GecelemeMusteri element, so a guest appears once per
            // stay record in the list.
            foreach (var gcMstr in Musteriler)
            {
                // Guest 12 with Kalis 2 gets GelisSayisi 2. MisafirAlerjiVarmi is "Var" when any
                // survey has MusteriId 12, and MisafirAlerjiAnketIdleri joins their ids, so
                // surveys 5 and 9 give "5|9". OtelAdi comes from the room's reference in regional
                // mode or from the room location's reference in hotel mode, and is null otherwise.
                var mstrV = new AIDMusteriView
                {
                    Ad = gcMstr.Musteri.Ad,
                    Soyad = gcMstr.Musteri.Soyadi,
                    DogumTarihi = gcMstr.Musteri.DogumTarihi,
                    MusteriId = gcMstr.Musteri.Id,
                    OdaAdi = gcMstr.Geceleme.Oda == null ? "Belirsiz Oda" : gcMstr.Geceleme.Oda.Adi,
                    OdaId = gcMstr.Geceleme.OdaId,
                    Cintarih = gcMstr.Geceleme.Rez.CinTarih,
                    Couttarih = gcMstr.Geceleme.Rez.CoutTarih,
                    RezId = gcMstr.Geceleme.Rez.Id,
                    TipRezStatus = gcMstr.Geceleme.Rez.Status,
                    GelisSayisi = Convert.ToInt32(kalisSayisiViewList.FirstOrDefault(x => x.MisafirId == gcMstr.MusteriId).GelisSayisi),
                    OdaKonum = gcMstr.Geceleme?.Oda?.OdaKonum?.Adi,
                    AcentaAdi = gcMstr.Geceleme.Acenta.Adi,
                    EvlilikTarihi = gcMstr.Musteri.MusteriKonaklamaEk?.EvlilikTarihi,
                    MisafirAlerjiVarmi = anketList.Where(x => x.MusteriId == gcMstr.MusteriId).ToList().Count() != 0 ? "Var" : "Yok",
                    CinSaati = gcMstr.Geceleme.Rez?.RezDetayEk?.CinSaat,
                    MisafirAlerjiAnketIdleri = string.Join("|",anketList.Where(x => x.MusteriId == gcMstr.MusteriId).Select(x => x.Id).ToList()),
                    CoutSaat = gcMstr.Geceleme.Rez?.RezDetayEk?.CoutSaat,
                    OtelAdi = Kullanici.RefNereden == ReferansNereden.Bolgesel && gcMstr.Geceleme.Oda?.OnbReferansId != null ? Interface.Data.ReadRam<OnbReferans>(gcMstr.Geceleme.Oda.OnbReferansId).Adi : Kullanici.RefNereden == ReferansNereden.Otel && gcMstr.Geceleme.Oda?.OdaKonum?.OnbReferansId != null ? Interface.Data.ReadRam<OnbReferans>(gcMstr.Geceleme.Oda.OdaKonum.OnbReferansId).Adi : null
                };
              
                // Without reservation details the guest gets the "Belirsiz" texts and
                // MisafirTuruId "0", which the type filter treats as "all".
                if (gcMstr.Geceleme.Rez.RezDetayEk != null)
                {
                    if (gcMstr.Geceleme.Rez.RezDetayEk.Ulke != null) 
                        mstrV.Ulke = gcMstr.Geceleme.Rez.RezDetayEk.Ulke.Adi;
                    else
                        mstrV.Ulke = "Belirsiz Ülke"; 

                    mstrV.MisafirTuru = gcMstr.Geceleme.Rez?.RezDetayEk?.Vip == null
                        ? "Belirsiz Vip Seviyesi"
                        : gcMstr.Geceleme.Rez.RezDetayEk?.Vip.Adi;
                    // In this branch RezDetayEk is not null, so MisafirTuruId is VipId written as
                    // text. That matches the string compare in MisafirTuru().
                    mstrV.MisafirTuruId = gcMstr.Geceleme.Rez?.RezDetayEk == null ? "0" : gcMstr.Geceleme.Rez?.RezDetayEk?.VipId.ToString();
                }
                else
                {
                    mstrV.Ulke = "Belirsiz Ülke";
                    mstrV.MisafirTuru = "Belirsiz Vip Seviyesi";
                    mstrV.MisafirTuruId = "0";
                }

                gmListAIDMusteriView.Add(mstrV);
            }

            // The service receives every built row before the active setups are read back.
            if (CrmParam.GetParam(CrmParamTip.CRM_VipSetup) != "" && Convert.ToBoolean(CrmParam.GetParam(CrmParamTip.CRM_VipSetup)))
            {
                var gmListVipSetup = new List<VipSetup>();
                _CrmVipSetupService.VipSetupAddRange(gmListAIDMusteriView);

                // Only active setups are kept. A reservation whose records all have SetupDurum
                // false is not flagged true by the loop below.
                gmListVipSetup = _CrmVipSetupService.VipSetupList().Where(x => x.SetupDurum == true).ToList();

                foreach (var item in gmListAIDMusteriView)
                {
                    // Rows are matched by RezId, so every guest of a reservation gets the same
                    // flag.
                    var vipSetupNew = gmListVipSetup.Where(x => x.RezId == item.RezId).FirstOrDefault();

                    if (vipSetupNew != null)
                    {
                        item.VipSetupDurum = true;
                    }
                }
            }

            return gmListAIDMusteriView;

            #endregion


        }

        /// <summary>
        /// BtnFiltre_Click calls this after GridDoldur so column widths fit the filtered rows. The
        /// constructor's first load does not call it.
        /// </summary>
        private void GridBestFit(VelrevexGridControl grd)
        {
            grd.gvListe.BestFitColumns();
        }

        private void LkpKolonGizle(LookUpEditRenvivel lkp)
        {
            // ForceInitialize comes before PopulateColumns so columns exist to hide. Only Id and
            // Adi stay visible in the dropdown.
            lkp.Properties.ForceInitialize();
            lkp.Properties.PopulateColumns();

            // Columns are hidden through the indexer by field name and are not removed, so the
            // collection being looped over keeps its size.
            foreach (LookUpColumnInfo item in lkp.Properties.Columns)
            {
                if (item.FieldName != "Id" && item.FieldName != "Adi")
                {
                    lkp.Properties.Columns[item.FieldName].Visible = false;
                }
            }
        }


        #endregion

        #region Filtreleme kodları

        /// <summary>
        /// Holds one row of the count query. The count is kept as text and parsed back to int when
        /// the view row is built.
        /// </summary>
        public class ViewMisafirGelisSayisi
        {
            public int MisafirId { get; set; }
            public string GelisSayisi { get; set; }
        }

        /// <summary>
        /// Row type of the repeat lookup. Id is the lower bound used by GelisSayisi() and
        /// GelisSayisi is the text shown.
        /// </summary>
        public class ViewGelisSayisi
        {
            public int Id { get; set; }
            public string GelisSayisi { get; set; }
        }

        /// <summary>
        /// Single-field row for the allergy lookup. Deger serves as both the shown text and the
        /// value.
        /// </summary>
        public class ViewAlerjen
        {
            public string Deger { get; set; }
        }

        /// <summary>
        /// Loads the list again from the database for the chosen date, then narrows it in memory
        /// with the composed expression.
        /// </summary>
        private void BtnFiltre_Click(object sender, EventArgs e)
        {
            // The wait form stays up while the list is loaded from the database, filtered and
            // shown in the rebuilt grid.
            splashScreenManager1.ShowWaitForm();
            musteriler = new List<AIDMusteriView>();

            // The birthday and anniversary filters use a date range whenever an end date is set.
            // Clearing it here restricts arrivals and in-house lists to the single day in dtTarih.
            if (AramaTipi != "Dep") dtSonTarih.EditValue = null;

            // An AramaTipi other than the three known values leaves musteriler empty, so the grid
            // is rebuilt with no rows.
            if (AramaTipi == "Arr")
            {
                List<GecelemeMusteri> gmList = new List<GecelemeMusteri>();
                // The checkbox chooses between the two arrival queries. Both receive the dtTarih
                // day.
                if (!chkArrCINDahil.Checked)
                    gmList = OrtakMethod.GelmesiBeklenenMusteriler(Convert.ToDateTime(dtTarih.EditValue));

                else
                    gmList = OrtakMethod.GelmesiBeklenenMusterilerVeCheckInliler(Convert.ToDateTime(dtTarih.EditValue));

                musteriler = MusteriViewDoldur(gmList);
            }
            else if (AramaTipi == "Dep")
            {
                // Departures are loaded for the whole dtTarih to dtSonTarih range, and
                // COutTarihFiltre then applies the end date again on Couttarih.
                musteriler = MusteriViewDoldur(OrtakMethod.CikacakMusteriler(Convert.ToDateTime(dtTarih.EditValue),Convert.ToDateTime(dtSonTarih.EditValue)));
            }
            else if (AramaTipi == "In")
            {
                musteriler = MusteriViewDoldur(OrtakMethod.InHouseMusteriler(Convert.ToDateTime(dtTarih.EditValue)));
            }

            exp = x => x.Ad != "";

            // SadeceDG and SadeceEvlilik set the DGMi and EvlilikGunuMu flags on the loaded rows,
            // so they must run before the Where below. The list is new on each click, so flags
            // from an earlier run do not remain.
            AlerjenFiltre();
            CInTarihFiltre();
            COutTarihFiltre();
            MisafirTuru();
            GelisSayisi();
            SadeceDG();
            SadeceEvlilik();

            // The lambdas read the controls' EditValue when Where runs, not when the condition was
            // added.
            musteriler = musteriler.AsQueryable().Where(exp).ToList();
            GridDoldur(Grid, musteriler);
            GridBestFit(Grid);
            splashScreenManager1.CloseWaitForm();
        }

        #region Filtre kodları

        /// <summary>
        /// Arrival rows need a Cintarih on or after dtTarih. With dtTarih at 10.05, rows with
        /// Cintarih 10.05 or 12.05 stay and a row with 09.05 is dropped.
        /// </summary>
        private void CInTarihFiltre()
        {
            if (dtTarih.EditValue != null && AramaTipi == "Arr")
                exp = exp.And(x => x.Cintarih >= Convert.ToDateTime(dtTarih.EditValue));
        }

        /// <summary>
        /// Departure rows need a Couttarih on or before dtSonTarih. For other list types, or when
        /// the end date is null, nothing is added.
        /// </summary>
        private void COutTarihFiltre()
        {
            if (dtSonTarih.EditValue != null && AramaTipi == "Dep")
                exp = exp.And(x => x.Couttarih <= Convert.ToDateTime(dtSonTarih.EditValue));
        }

        /// <summary>
        /// With "Var" chosen, only rows whose MisafirAlerjiVarmi is "Var" remain. "Yok" keeps the
        /// rest, and a null EditValue adds no condition.
        /// </summary>
        private void AlerjenFiltre()
        {
            if (lkpAlerjen.EditValue != null)
            {
                if (lkpAlerjen.EditValue.ToString() != "Tümü")
                    exp = exp.And(x => x.MisafirAlerjiVarmi == lkpAlerjen.EditValue.ToString());
            }
        }

        private void SadeceDG()
        {
            // Only rows with a birth date can get DGMi set to true. Rows without one fail the
            // condition added at the end and are dropped.
            if (rdDG.Checked)
            {
                foreach (var item in musteriler)
                {
                    if (item.DogumTarihi.HasValue)
                    {
                        var day = item.DogumTarihi.Value.Day;
                        var year = Convert.ToDateTime(dtTarih.EditValue).Year;

                        // When the year of dtTarih is not a multiple of 4, 29 February becomes 28
                        // February so new DateTime does not throw. A birthday of 29.02.1992
                        // checked in 2023 becomes 28.02.2023.
                        if (day == 29 && item.DogumTarihi.Value.Month == 2 && year % 4 != 0 && year % 400 != 0 && year % 100 != 0)
                            day = 28;

                        // Only the year of dtTarih is used. For the range 28.12.2023–03.01.2024, a
                        // birthday on 02.01 becomes 02.01.2023 and falls outside the range.
                        DateTime dgunu = new DateTime(Convert.ToDateTime(dtTarih.EditValue).Year, item.DogumTarihi.Value.Month, day);

                        // The range applies only to departures, since the end date is cleared for
                        // the other types. Otherwise the date must equal dtTarih exactly.
                        if (dtSonTarih.EditValue != null)
                        {
                            if (dgunu >= Convert.ToDateTime(dtTarih.EditValue) && dgunu <= Convert.ToDateTime(dtSonTarih.EditValue))
                                item.DGMi = true;
                        }
                        else
                        {
                            if (dgunu == Convert.ToDateTime(dtTarih.EditValue))
                                item.DGMi = true;
                        }
                    }
                }

                exp = exp.And(x => x.DGMi == true);


            }
        }

        /// <summary>
        /// Follows the same steps as SadeceDG, using EvlilikTarihi and the EvlilikGunuMu flag. Rows
        /// without a wedding date are dropped once the option is checked.
        /// </summary>
        private void SadeceEvlilik()
        {
            if (rdEvlilik.Checked)
            {
                foreach (var item in musteriler)
                {
                    if (item.EvlilikTarihi.HasValue)
                    {
                        var day = item.EvlilikTarihi.Value.Day;
                        var year = Convert.ToDateTime(dtTarih.EditValue).Year;

                        // Same 28 February rule as the birthday filter above.
                        if (day == 29 && item.EvlilikTarihi.Value.Month == 2 && year % 4 != 0 && year % 400 != 0 && year % 100 != 0)
                            day = 28;

                        DateTime evlilikGunu = new DateTime(Convert.ToDateTime(dtTarih.EditValue).Year, item.EvlilikTarihi.Value.Month, day);

                        if (dtSonTarih.EditValue != null)
                        {
                            if (evlilikGunu >= Convert.ToDateTime(dtTarih.EditValue) && evlilikGunu <= Convert.ToDateTime(dtSonTarih.EditValue))
                                item.EvlilikGunuMu = true;
                        }
                        else
                        {
                            if (evlilikGunu == Convert.ToDateTime(dtTarih.EditValue))
                                item.EvlilikGunuMu = true;
                        }

                    }
                }

                exp = exp.And(x => x.EvlilikGunuMu == true);
            }
        }

        private void MisafirTuru()
        {
            // Id 0, the placeholder, adds no condition. Otherwise the type is compared as a string
            // with MisafirTuruId.
            if (Convert.ToInt32(lkpMisTur.EditValue) != 0)
                exp = exp.And(x => x.MisafirTuruId == lkpMisTur.EditValue.ToString());
        }

        private void GelisSayisi()
        {
            // This is a lower bound: Id 3 keeps guests whose GelisSayisi is 3 or more.
            if (Convert.ToInt32(lkpGelisSayisi.EditValue) != 0)
                exp = exp.And(x => x.GelisSayisi >= Convert.ToInt32(lkpGelisSayisi.EditValue));

        }


        #endregion

        #endregion

        /// <summary>
        /// Disposes the components container when one exists and disposing is true. The base class
        /// then disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out four groups side by side: date range, special-day type, guest type with
        /// allergy, and guest repeat. The Filtrele button sits across the full width below them,
        /// and the wait form shown during filtering is set up here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAIDFiltre));
            this.velrevexDataLayoutControl1 = new VelrevexDataLayoutControl();
            this.lkpAlerjen = new DevExpress.XtraEditors.LookUpEdit();
            this.lkpGelisSayisi = new DevExpress.XtraEditors.LookUpEdit();
            this.rdEvlilik = new System.Windows.Forms.RadioButton();
            this.rdDG = new System.Windows.Forms.RadioButton();
            this.rdTumu = new System.Windows.Forms.RadioButton();
            this.btnFiltre = new VelrevexSimpleButton();
            this.dtTarih = new VelrevexDateEdit();
            this.chkArrCINDahil = new CheckEditRenvivel();
            this.lkpMisTur = new LookUpEditRenvivel();
            this.dtSonTarih = new VelrevexDateEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lb1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnArrFiltre = new VelrevexSimpleButton();
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(global::Velrevex.Base.Forms.WaitForm1), true, true, typeof(System.Windows.Forms.UserControl));
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpAlerjen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGelisSayisi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTarih.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTarih.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkArrCINDahil.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpMisTur.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSonTarih.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSonTarih.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.lkpAlerjen);
            this.velrevexDataLayoutControl1.Controls.Add(this.lkpGelisSayisi);
            this.velrevexDataLayoutControl1.Controls.Add(this.rdEvlilik);
            this.velrevexDataLayoutControl1.Controls.Add(this.rdDG);
            this.velrevexDataLayoutControl1.Controls.Add(this.rdTumu);
            this.velrevexDataLayoutControl1.Controls.Add(this.btnFiltre);
            this.velrevexDataLayoutControl1.Controls.Add(this.dtTarih);
            this.velrevexDataLayoutControl1.Controls.Add(this.chkArrCINDahil);
            this.velrevexDataLayoutControl1.Controls.Add(this.lkpMisTur);
            this.velrevexDataLayoutControl1.Controls.Add(this.dtSonTarih);
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.velrevexDataLayoutControl1.Name = "velrevexDataLayoutControl1";
            this.velrevexDataLayoutControl1.Root = this.Root;
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(1394, 194);
            this.velrevexDataLayoutControl1.TabIndex = 0;
            this.velrevexDataLayoutControl1.Text = "velrevexDataLayoutControl1";
            // 
            // lkpAlerjen
            // 
            this.lkpAlerjen.Location = new System.Drawing.Point(788, 82);
            this.lkpAlerjen.Name = "lkpAlerjen";
            this.lkpAlerjen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpAlerjen.Properties.NullText = "[Seçiniz...]";
            this.lkpAlerjen.Size = new System.Drawing.Size(238, 20);
            this.lkpAlerjen.StyleController = this.velrevexDataLayoutControl1;
            this.lkpAlerjen.TabIndex = 20;
            // 
            // lkpGelisSayisi
            // 
            this.lkpGelisSayisi.Location = new System.Drawing.Point(1131, 58);
            this.lkpGelisSayisi.Name = "lkpGelisSayisi";
            this.lkpGelisSayisi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpGelisSayisi.Properties.NullText = "[Seçiniz...]";
            this.lkpGelisSayisi.Size = new System.Drawing.Size(239, 20);
            this.lkpGelisSayisi.StyleController = this.velrevexDataLayoutControl1;
            this.lkpGelisSayisi.TabIndex = 19;
            // 
            // rdEvlilik
            // 
            this.rdEvlilik.Location = new System.Drawing.Point(367, 116);
            this.rdEvlilik.Name = "rdEvlilik";
            this.rdEvlilik.Size = new System.Drawing.Size(316, 25);
            this.rdEvlilik.TabIndex = 17;
            this.rdEvlilik.TabStop = true;
            this.rdEvlilik.Text = "Sadece Evlili Yıl Dönümleri";
            this.rdEvlilik.UseVisualStyleBackColor = true;
            // 
            // rdDG
            // 
            this.rdDG.Location = new System.Drawing.Point(367, 87);
            this.rdDG.Name = "rdDG";
            this.rdDG.Size = new System.Drawing.Size(316, 25);
            this.rdDG.TabIndex = 16;
            this.rdDG.TabStop = true;
            this.rdDG.Text = "Sadece Doğum Günleri";
            this.rdDG.UseVisualStyleBackColor = true;
            // 
            // rdTumu
            // 
            this.rdTumu.Location = new System.Drawing.Point(367, 58);
            this.rdTumu.Name = "rdTumu";
            this.rdTumu.Size = new System.Drawing.Size(316, 25);
            this.rdTumu.TabIndex = 15;
            this.rdTumu.TabStop = true;
            this.rdTumu.Text = "Tüm Kayıtlar";
            this.rdTumu.UseVisualStyleBackColor = true;
            // 
            // btnFiltre
            // 
            this.btnFiltre.AlternateIslem = false;
            this.btnFiltre.ButonActionIzin = null;
            this.btnFiltre.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFiltre.ImageOptions.Image")));
            this.btnFiltre.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnFiltre.InterfaceId = 0;
            this.btnFiltre.layoutitem = null;
            this.btnFiltre.Location = new System.Drawing.Point(12, 157);
            this.btnFiltre.Name = "btnFiltre";
            this.btnFiltre.Size = new System.Drawing.Size(1370, 22);
            this.btnFiltre.StyleController = this.velrevexDataLayoutControl1;
            this.btnFiltre.TabIndex = 14;
            this.btnFiltre.TabloId = 0;
            this.btnFiltre.Text = "Filtrele";
            // 
            // dtTarih
            // 
            this.dtTarih.EditValue = null;
            this.dtTarih.Location = new System.Drawing.Point(101, 58);
            this.dtTarih.Name = "dtTarih";
            this.dtTarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtTarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtTarih.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtTarih.Size = new System.Drawing.Size(238, 20);
            this.dtTarih.StyleController = this.velrevexDataLayoutControl1;
            this.dtTarih.TabIndex = 4;
            // 
            // chkArrCINDahil
            // 
            this.chkArrCINDahil.Location = new System.Drawing.Point(24, 106);
            this.chkArrCINDahil.Name = "chkArrCINDahil";
            this.chkArrCINDahil.Properties.Caption = "C/IN Dahil";
            this.chkArrCINDahil.Size = new System.Drawing.Size(315, 20);
            this.chkArrCINDahil.StyleController = this.velrevexDataLayoutControl1;
            this.chkArrCINDahil.TabIndex = 5;
            // 
            // lkpMisTur
            // 
            this.lkpMisTur.EnterMoveNextControl = true;
            this.lkpMisTur.Location = new System.Drawing.Point(788, 58);
            this.lkpMisTur.Name = "lkpMisTur";
            this.lkpMisTur.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lkpMisTur.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpMisTur.Properties.NullText = "[Seçiniz...]";
            this.lkpMisTur.Size = new System.Drawing.Size(238, 20);
            this.lkpMisTur.StyleController = this.velrevexDataLayoutControl1;
            this.lkpMisTur.TabIndex = 9;
            // 
            // dtSonTarih
            // 
            this.dtSonTarih.EditValue = null;
            this.dtSonTarih.Location = new System.Drawing.Point(101, 82);
            this.dtSonTarih.Name = "dtSonTarih";
            this.dtSonTarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtSonTarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtSonTarih.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtSonTarih.Size = new System.Drawing.Size(238, 20);
            this.dtSonTarih.StyleController = this.velrevexDataLayoutControl1;
            this.dtSonTarih.TabIndex = 5;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup4,
            this.layoutControlItem2,
            this.layoutControlGroup6,
            this.layoutControlGroup7,
            this.layoutControlGroup5});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1394, 194);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup4.CaptionImageOptions.Image")));
            this.layoutControlGroup4.CustomizationFormText = "Tarih Aralığı";
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lb1,
            this.layoutControlItem7,
            this.layoutControlItem6});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(343, 145);
            this.layoutControlGroup4.Text = "Tarih Aralığı";
            // 
            // lb1
            // 
            this.lb1.Control = this.dtTarih;
            this.lb1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lb1.CustomizationFormText = "Tarih";
            this.lb1.Location = new System.Drawing.Point(0, 0);
            this.lb1.Name = "lb1";
            this.lb1.Size = new System.Drawing.Size(319, 24);
            this.lb1.Text = "Tarih";
            this.lb1.TextSize = new System.Drawing.Size(74, 13);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.chkArrCINDahil;
            this.layoutControlItem7.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(319, 39);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.dtSonTarih;
            this.layoutControlItem6.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem6.CustomizationFormText = "Son Tarih";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(319, 24);
            this.layoutControlItem6.Text = "Son Tarih";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(74, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnFiltre;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 145);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1374, 29);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup6.CaptionImageOptions.Image")));
            this.layoutControlGroup6.CustomizationFormText = "Özel Gün Tipi";
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5});
            this.layoutControlGroup6.Location = new System.Drawing.Point(343, 0);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(344, 145);
            this.layoutControlGroup6.Text = "Özel Gün Tipi";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.rdTumu;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(320, 29);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.rdDG;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 29);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(320, 29);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.rdEvlilik;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 58);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(320, 29);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup7.CaptionImageOptions.Image")));
            this.layoutControlGroup7.CustomizationFormText = "Guest Repeat";
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9});
            this.layoutControlGroup7.Location = new System.Drawing.Point(1030, 0);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Size = new System.Drawing.Size(344, 145);
            this.layoutControlGroup7.Text = "Guest Repeat";
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.lkpGelisSayisi;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(320, 87);
            this.layoutControlItem9.Text = "Geliş Sayısı";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(74, 13);
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup5.CaptionImageOptions.Image")));
            this.layoutControlGroup5.CustomizationFormText = "Misafir Türü";
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem10});
            this.layoutControlGroup5.Location = new System.Drawing.Point(687, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(343, 145);
            this.layoutControlGroup5.Text = "Misafir Türü";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lkpMisTur;
            this.layoutControlItem1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem1.CustomizationFormText = "Misafir Türü";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(319, 24);
            this.layoutControlItem1.Text = "Misafir Türü";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(74, 13);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.lkpAlerjen;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(319, 63);
            this.layoutControlItem10.Text = "Alerjen Durumu";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(74, 13);
            // 
            // btnArrFiltre
            // 
            this.btnArrFiltre.AlternateIslem = false;
            this.btnArrFiltre.ButonActionIzin = null;
            this.btnArrFiltre.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnArrFiltre.ImageOptions.Image")));
            this.btnArrFiltre.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnArrFiltre.InterfaceId = 0;
            this.btnArrFiltre.layoutitem = null;
            this.btnArrFiltre.Location = new System.Drawing.Point(12, 105);
            this.btnArrFiltre.Name = "btnArrFiltre";
            this.btnArrFiltre.Size = new System.Drawing.Size(1087, 22);
            this.btnArrFiltre.TabIndex = 11;
            this.btnArrFiltre.TabloId = 0;
            this.btnArrFiltre.Text = "Filtrele";
            // 
            // splashScreenManager1
            // 
            this.splashScreenManager1.ClosingDelay = 500;
            // 
            // FrmAIDFiltre
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.velrevexDataLayoutControl1);
            this.Name = "FrmAIDFiltre";
            this.Size = new System.Drawing.Size(1394, 194);
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lkpAlerjen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGelisSayisi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTarih.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkArrCINDahil.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpMisTur.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSonTarih.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSonTarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
