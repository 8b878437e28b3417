/*
 * Lists arriving reservations for a date range in a grid, lets the user pick a room for each one
 * and saves that room on the reservation. gridGelistGuncelle builds a new grid, loads it from a
 * Rez predicate and then applies the agency, VIP, room-assigned and reference filters in
 * DigerIslemler. Focusing or clicking a row hands its Rez and Geceleme to the userBlokaj panel
 * through GetFocusedRowRezSec. The panel's double-click callback and kaydetmami both read the
 * reservation for writing, set OdaId and save it. After each save the focus moves to the next row,
 * so rooms can be assigned one after another down the list.
 */
using Velrevex.Base.Components;
using Velrevex.Base.Components.UserContol;
using Velrevex.Base.DevTools;
using Velrevex.Base.Forms;
using Velrevex.Data;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.DesktopUtil;
using Velrevex.Interface;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Velrevex.Onburo
{
    public partial class FrmBlokaj : BaseForm, ITopluBlokaj, IRenvivelListForm
    {
        /// <summary>
        /// The designer's button dock is hidden, and the "Notlari" notes panel is set to auto-hide;
        /// YanindakilerGoster opens it when the focused reservation has notes.
        /// </summary>
        public FrmBlokaj()
        {
            InitializeComponent();
            dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // The cast needs GetDockPanel("Notlari") to return a RenvivelNotDock; any other type
            // throws here.
            dockpanel = (RenvivelNotDock)GetDockPanel("Notlari");
            dockpanel.Dpanel.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
        }

        RenvivelNotDock dockpanel;

        /// <summary>
        /// Static, so every FrmBlokaj instance shares this value; initEkranYukle overwrites it only
        /// when the parameter is "Oda" or "Konum".
        /// </summary>
        public static ReferansNereden onbRefNereden;

        private bool onbRefVar = false;

        /// <summary>
        /// The room-picking panel, which holds the selected reservation (secRez) and night
        /// (secGece) that the grid's editor and the double-click save read.
        /// </summary>
        private BlokajListesi userBlokaj = new BlokajListesi();

        public System.Threading.Tasks.Task KaydetTask { get; set; }

        public object kaydetlocl { get; set; }

        /// <summary>
        /// initEkranYukle starts gridGelistGuncelle without awaiting it. The new grid is created
        /// before that method's first await, so the lines below reach the new grid's view even
        /// while its rows are still loading.
        /// </summary>
        private void FrmBlokaj_Load(object sender, EventArgs e)
        {
            initEkranYukle();

            GridGelist.gvListe.OptionsBehavior.Editable = true;
            GridGelist.gvListe.ShownEditor += GvListe_ShownEditor;
        }

        /// <summary>
        /// Only the room column is handled. Its search editor is given the selected reservation,
        /// and its rows are the vacant rooms computed from that reservation's default room.
        /// </summary>
        private void GvListe_ShownEditor(object sender, EventArgs e)
        {
            if (GridGelist.gvListe.FocusedColumn.FieldName != "Geceleme.OdaIdMirror")
                return;

            var editor = GridGelist.gvListe.ActiveEditor as SearchLookUpEdit;
            // Index 0 is the RepositoryItemBlokajSearchLookupEdit that gridGelistGuncelle adds
            // when the grid has no repository item yet.
            var edit = GridGelist.RepositoryItems[0] as RepositoryItemBlokajSearchLookupEdit;
            // SecRez is cleared first and then set again to the panel's current reservation.
            edit.SecRez = null;
            edit.SecRez = userBlokaj.secRez;
            edit.ActiveEditorControl = editor;
            editor.Properties.DataSource = userBlokaj.secRez
                .getVacantRooms(userBlokaj.secRez.getRezDefaultRoom(), true, false);
        }

        /// <summary>
        /// Saves one room choice: the reservation is read again with its nights, rates and
        /// packages, the default night gets secOdaId, and IKaydetRun's result is returned. Unlike
        /// the double-click path, it runs no IcValidate check first. The zamanla objects only wrap
        /// steps with a label and bitir.
        /// </summary>
        public async Task<bool> kaydetmami(int gelenrezid, int? secOdaId, object datao)
        {
            Rez.VacantRooms data = (Rez.VacantRooms)datao;
            zamanla zd = new zamanla("Bolkajda Okuma  ");
            var yazRez = Velrevex.Interface.Data.ReadWrite<Rez>(gelenrezid, new string[] { "RezDetayEk", "Gecelemeler", "UpgradeHrkler", "Gecelemeler.Hesayrler", "Gecelemeler.Hesayrler.Rate", "Gecelemeler.GecelemeFiyatpaketler", "Gecelemeler.GecelemeFiyatpaketler.Paket", "Gecelemeler.GecelemeFiyatpaketler.Paket.Sart" }).Data;
            zd.bitir();
            // datao must be a Rez.VacantRooms, or the cast above throws.
            yazRez.SonSecilenOda = data;

            zd = new zamanla("Bolkajda Islemler  ");
            //Oda kapatma işlemleri
            zamanla hr = new zamanla("HataAlicilar  ");
            yazRez.DefGeceleme().SetHataAlici(yazRez);
            yazRez.SetHataAlici(this);
            hr.bitir();
            hr = new zamanla("KonumUpgradeyaz ");
            // The night's current location is copied into EskiOdaKonumId only when that field is
            // still 0, so a value already stored is kept.
            if (yazRez.DefGeceleme().EskiOdaKonumId == 0)
            {
                yazRez.DefGeceleme().EskiOdaKonumId = yazRez.DefGeceleme().OdaKonumId;
            }

            hr.bitir();
            zamanla end = new zamanla("OdaIDleriAt  ");



            yazRez.VacantRoomArama = true;
            yazRez.DefGeceleme().OdaId = secOdaId;
            end.bitir();

            // The same two parameters, "Liste" and "RunableAtla", are passed by the double-click
            // save.
            IRenvivelParam parametre = new BasitParams();
            parametre.PutParam("Liste", true);
            parametre.PutParam("RunableAtla", true);
            zd.bitir();

            zd = new zamanla("Bolkajda Yaz  ");
            bool yazdi = yazRez.IKaydetRun(ref parametre);
            zd.bitir();

            if (!yazdi)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Runs on the UI thread through Invoke and moves the grid focus down one row. If the
        /// handle did not change, the last row was focused, so the panel gets an empty Rez instead
        /// of keeping the previous one.
        /// </summary>
        public void SonrakiSatir()
        {
            this.Invoke((MethodInvoker)(() =>
            {
                var curr = GridGelist.gvListe.FocusedRowHandle;
                GridGelist.gvListe.MoveNext();
                var next = GridGelist.gvListe.FocusedRowHandle;

                if (curr != next)
                {
                    GetFocusedRowRezSec(false);
                }
                else
                {
                    GetFocusedRowRezSec(true);
                }
            }));
        }

        /// <summary>
        /// Reads the screen parameters, sets up the room panel, the date range and the first grid
        /// load, hooks the double-click save, and fills the agency, VIP and reference pickers.
        /// </summary>
        public void initEkranYukle()
        {
            // Parameter values other than "Oda" and "Konum", or a missing parameter row, leave
            // onbRefNereden unchanged.
            var item = Velrevex.Interface.Data.ReadRam<OnbParam>(s => s.Parametre == OnbParamTip.OncelikliSonOda).FirstOrDefault();

            if (item != null)
            {
                switch (item.Deger)
                {
                    case "Oda":
                        onbRefNereden = ReferansNereden.Oda;
                        break;

                    case "Konum":
                        onbRefNereden = ReferansNereden.Konum;
                        break;
                }
            }

            onbRefVar = Velrevex.Base.DevTools.EnumValues.GetParam<bool>(OnbParamTip.ReferansEkrani);

            // The reference picker is hidden when the reference screen is off or references come
            // from the room. Its selection is still read in DigerIslemler.
            if (!onbRefVar || onbRefNereden == ReferansNereden.Oda) lyRef.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            userBlokaj.Dock = DockStyle.Fill;
            userBlokaj.BlokajIptalBtnGizle = false;
            panelBlokaj.Controls.Add(userBlokaj);
            // The panel goes to the front and groupControl2 to the back, which changes their
            // docking order inside panelBlokaj.
            userBlokaj.BringToFront();
            groupControl2.SendToBack();
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.OptionsBehavior.Editable = false;
            btnGuncelle.Click += BtnGuncelle_Click;

            // Both ends of the check-in range start at the front-office date, so the first list
            // holds that day's arrivals.
            dateTarih.DateTime = OnburoParams.OnburoTarihi;
            bittar.DateTime = OnburoParams.OnburoTarihi;

            gridGelistGuncelle();

            // The panel calls this on double-click with the event, its selected reservation, its
            // room grid and a fourth argument that is not used here. The callback returns true on
            // every path.
            userBlokaj.GridDoubleClick = (e, secRez, GridOdaList, Pop) =>
            {
                zamanla cz = new zamanla("OdaBlokajAt");
                GridHitInfo hi = GridOdaList.gvListe.CalcHitInfo((e as MouseEventArgs).Location);
                // Nothing is saved for a group row, a missing reservation, a reservation whose No
                // is 0 or below (as with the empty Rez from GetFocusedRowRezSec(true)), or a room
                // row with no Id.
                if (!hi.InGroupRow && secRez != null && secRez.No > 0 && GridOdaList.gvListe.GetFocusedRowCellValue("Id") != null)
                {
                    var seciliOdaId = (int)GridOdaList.gvListe.GetFocusedRowCellValue("Id");
                    var row = GridOdaList.gvListe.GetRow(GridOdaList.gvListe.FocusedRowHandle) as Rez.VacantRooms;
                    
                    var yazRez = Velrevex.Interface.Data.ReadWrite<Rez>(secRez.Id, new string[] { "RezDetayEk", "Gecelemeler", "UpgradeHrkler", "Gecelemeler.Hesayrler", "Gecelemeler.Hesayrler.Rate", "Gecelemeler.GecelemeFiyatpaketler", "Gecelemeler.GecelemeFiyatpaketler.Paket", "Gecelemeler.GecelemeFiyatpaketler.Paket.Sart" }).Data;
                    yazRez.DefGeceleme().SetHataAlici(yazRez);
                    yazRez.SetHataAlici(this);
                    if (yazRez.DefGeceleme().EskiOdaKonumId == 0)
                    {
                        yazRez.DefGeceleme().EskiOdaKonumId = yazRez.DefGeceleme().OdaKonumId;
                    }
                    yazRez.VacantRoomArama = true;
                    yazRez.DefGeceleme().OdaId = seciliOdaId;
                    yazRez.SonSecilenOda = row;


                    IRenvivelParam parametre = new BasitParams();
                    parametre.PutParam("Liste", true);
                    parametre.PutParam("RunableAtla", true);



                    // Only the OdaId rule is validated before the save. GetErrorsFromModel then
                    // collects the errors found.
                    yazRez.IcValidate("OdaId");

                    var errors = yazRez.GetErrorsFromModel(yazRez);
                    // hatavarmi is true when the error list is empty, and then the save runs at
                    // once.
                    var hatavarmi = errors.Count() == 0;

                    bool krs = false;
                    if (hatavarmi)
                    {
                        krs = yazRez.IKaydetRun(ref parametre);
                    }
                    else
                    {
                        var hata = string.Join(Environment.NewLine, errors.Select(x => x.ErrorText));
                        GenelStaticler.UserMessages.MesajVer(hata);

                        // When errors exist, their texts are shown one per line. The save still
                        // runs if every entry is a warning; any entry with Warning false blocks
                        // it, and krs stays false.
                        var hatalarOnayliMi = errors.Count(s => !s.Warning) == 0;

                        if (hatalarOnayliMi)
                        {
                            krs = yazRez.IKaydetRun(ref parametre);
                        }
                    }

                    // The row shows the room just saved, as the room column's editor sets it (its
                    // lookup given the stay's room): the row keeps the night it was listed with
                    // until Güncelle reads the list again.
                    if (krs && GridGelist.gvListe.GetFocusedRow() is RezViewPredicate satir && satir.Geceleme != null)
                    {
                        satir.Geceleme.OdaIdMirror = seciliOdaId;
                        (GridGelist.RepositoryItems[0] as RepositoryItemBlokajSearchLookupEdit)?.RefreshDataSource(yazRez);
                        GridGelist.gvListe.RefreshRow(GridGelist.gvListe.FocusedRowHandle);
                    }

                    // The focus moves on whether or not the save worked, as in SonrakiSatir.
                    var curr = GridGelist.gvListe.FocusedRowHandle;
                    GridGelist.gvListe.MoveNext();
                    var next = GridGelist.gvListe.FocusedRowHandle;

                    if (curr != next)
                    {
                        GetFocusedRowRezSec(false);
                    }
                    else
                    {
                        GetFocusedRowRezSec(true);
                    }
                    cz.bitir();
                    return true;
                }
                else
                {
                    cz.bitir();
                    return true;
                }
            };
            popAcentalar.Properties.dsyukle<Acenta>();
            popVip.Properties.dsyukle<Vip>();
            popRef.Properties.dsyukle<OnbReferans>();
        }

        /// <summary>
        /// Delete on a row cancels the block of that row's reservation with a new empty parameter
        /// set; rows that are not RezViewPredicate are skipped.
        /// </summary>
        private void GvListe_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                var x_ = GridGelist.gvListe.GetRow(GridGelist.gvListe.FocusedRowHandle) as RezViewPredicate;
                if (x_ != null)
                {
                    var y_ = x_.Rez;
                    IRenvivelParam x = new BasitParams();
                    bool calis = y_.IBlokajIptalRun(ref x);
                }
            }
        }

        private void GridGelist_ProcessGridKey(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Negative handles are DevExpress group or special rows, so the selection changes only for
        /// data rows.
        /// </summary>
        private void GvListe_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (e.FocusedRowHandle >= 0)
            {
                GetFocusedRowRezSec(false);
            }
        }

        /// <summary>
        /// Companions are loaded for any clicked handle, but the selection changes only when the
        /// click is outside a group row.
        /// </summary>
        private void GvListe_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            GridHitInfo hi = GridGelist.gvListe.CalcHitInfo(((MouseEventArgs)e).Location);
            if (!hi.InGroupRow)
            {
                GetFocusedRowRezSec(false);
            }
            YanindakilerGoster(e.RowHandle);
            GridGelist.Focus();
        }

        /// <summary>
        /// Async void: the caller does not wait, and the notes are read after the row click
        /// returns.
        /// </summary>
        public async void YanindakilerGoster(int rowHandle)
        {
            try
            {
                var dataGeceleme = GridGelist.gvListe.GetRow(rowHandle) as RezViewPredicate;
                if (dataGeceleme != null)
                {
                    // Undeleted guests of the row's night, in ColumnOrder order; each is shown by
                    // name from Musteri in the lower grid.
                    var gecelemeMusteri = Velrevex.Interface.Data.ReadRam<GecelemeMusteri>(x => !x.Silinmis && x.GecelemeId == dataGeceleme.Geceleme.Id).OrderBy(x => x.ColumnOrder);
                    gridControl1.DataSource = gecelemeMusteri.Select(x => new { Adsoyad = Velrevex.Interface.Data.ReadRam<Musteri>(x.MusteriId).Adsoyad });
                }

                if (dataGeceleme?.Rez != null)
                {
                    dataGeceleme.Rez.NotGosterici = this;
                    await dataGeceleme.Rez.NotOku(typeof(IEdit));

                    RenvivelNotDock res = GetDockPanel("Notlari") as RenvivelNotDock;
                    var noreferans = res.gridControl1.DataSource as IEnumerable<Notlar>;
                    // The panel opens only when the notes grid's source holds at least one Notlar.
                    if (noreferans.Count() > 0)
                    {
                        dockpanel.Dpanel.Show();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sets the panel's selection from the focused row, or to an empty Rez when noneRez is
        /// true. If the focused row has no Rez, the previous selection stays, but its SonSecilenOda
        /// is still cleared first.
        /// </summary>
        public void GetFocusedRowRezSec(bool noneRez)
        {
            if (userBlokaj.secRez != null)
                userBlokaj.secRez.SonSecilenOda = null;

            if (noneRez)
            {
                userBlokaj.secRez = new Rez();
            }
            else
            {
                var dr = (GridGelist.gvListe.GetFocusedRow() as RezViewPredicate)?.Geceleme;
                var des = (GridGelist.gvListe.GetFocusedRow() as RezViewPredicate)?.Rez;

                if (des != null)
                {
                    var gece = (GridGelist.gvListe.GetFocusedRow() as RezViewPredicate).Geceleme;
                    // The row's night is added to the reservation's list only if it is missing, so
                    // selecting the same row twice adds no duplicate.
                    if (!des.Gecelemeler.Contains(gece))
                        des.Gecelemeler.Add(gece);

                    userBlokaj.secRez = des;
                    userBlokaj.secGece = dr;
                    userBlokaj.secRez.SonSecilenOda = null;
                    // The panel's filter editor is loaded again from the location, floor and
                    // feature choices held in blokajFiltre.
                    userBlokaj.popConFiltre.Properties.secimliEditValueYukle(userBlokaj.blokajFiltre.popConKonum.Properties.getSeciliStringBuilder().ToString(), userBlokaj.blokajFiltre.popConKat.Properties.getSeciliStringBuilder().ToString(), userBlokaj.blokajFiltre.popConOzellik.Properties.getSeciliStringBuilder().ToString());
                }
            }
        }

        public VelrevexGridControl GridGelist { get; set; }

        public string Gelentip { get; set; }

        public string Gelenparam { get; set; }

        /// <summary>
        /// Each click builds a new grid, so the editor rule and the ShownEditor handler are
        /// attached again to that new view.
        /// </summary>
        private async void BtnGuncelle_Click(object sender, EventArgs e)
        {
            gridGelistGuncelle();
            GridGelist.gvListe.OptionsBehavior.Editable = true;
            GridGelist.gvListe.ShownEditor += GvListe_ShownEditor;
        }

        /// <summary>
        /// Replaces the list grid and loads it from the arrival predicate. Once loading ends, the
        /// filters, room editor and sorting are set on the UI thread.
        /// </summary>
        public async Task gridGelistGuncelle()
        {
            // GridGelist is cleared first, so the block below always builds a new grid and a new
            // export service; the old grid leaves panelListe through Controls.Clear.
            GridGelist = null;

            #region Grid

            if (GridGelist == null)
            {
                GridGelist = new VelrevexGridControl();

                panelListe.Controls.Clear();
                panelListe.Controls.Add(GridGelist);

                GridGelist.gvListe.RowClick += GvListe_RowClick;
                GridGelist.gvListe.FocusedRowChanged += GvListe_FocusedRowChanged;

                GridGelist.ProcessGridKey += GridGelist_ProcessGridKey;
                GridGelist.gvListe.OptionsView.ShowGroupPanel = false;

                GridGelist.gvListe.KeyDown += GvListe_KeyDown;

                this.RenvivelGridExportService = new RenvivelGridExportService(this as IRenvivelListForm);

                // The export service's button bar is added to panelListe next to the grid.
                panelListe.Controls.Add(
                (System.Windows.Forms.UserControl)this.RenvivelGridExportService.ListeButtonAc(GridGelist, new RapButon()));
            }

            #endregion Grid

            // Only arrivals whose check-in date is inside the range are listed. Deleted
            // reservations, those not open for check-in (Giris is in house) and day-use
            // reservations are left out.
            IRenvivelPredicate gelistPre = RenvivelSqller.GetRenvivelPre<Rez>
            (
                "PreBlokajRez",
                s => s.CinTarih >= dateTarih.DateTime &&
                s.CinTarih <= bittar.DateTime &&
                s.Silinmis == false &&
                s.Status == TipRezStatus.Giristen_acik &&
                s.Status != TipRezStatus.DayUse
                , GridGelist
            );
            // Setting Glink starts the load; the await below waits for DatasourceYükleTask before
            // any column is touched.
            this.GridGelist.Glink = new LinkIlist
            {
                DataSource = gelistPre,
                defaultislem = new DIsl(typeof(IEdit), gelistPre.GetTip()),
                mergefield = null,
                VeriTip = LinkVeriTipi.Liste,
                CiktiTaslakKodu = "BLOKAJ_ATAMA",
                cikmayacakListe = new List<CikmayacakListe> {
                    new CikmayacakListe{
                        // Oda is listed twice, once for ISil and once for IEdit, so both pairs are
                        // kept out of the link's output.
                        CikmayacakModel = typeof(Oda),
                        CikmayacakInterface = typeof(ISil)
                    },
                    new CikmayacakListe{
                        CikmayacakModel = typeof(Oda),
                        CikmayacakInterface = typeof(IEdit)
                    }
                }
            };

            await GridGelist.Glink.DatasourceYükleTask;

            // Invoke runs the column and filter work on the UI thread after the await.
            this.Invoke((MethodInvoker)(() =>
            {
                DigerIslemler();
                // The editor is added only to a grid with no repository item, so it is always item
                // 0 for GvListe_ShownEditor and the double-click handler. SaveAfterChoosing is set
                // before the item is bound.
                if (GridGelist.RepositoryItems.Count == 0)
                {
                    var repo = new RepositoryItemBlokajSearchLookupEdit();
                    GridGelist.gvListe.Columns["Geceleme.OdaIdMirror"].ColumnEdit = repo;
                    repo.SaveAfterChoosing = true;
                    GridGelist.RepositoryItems.Add(repo);
                    repo.Bind();
                }
                // Select is lazy, and ToList forces it to run, so every column except the room
                // column becomes read-only; without ToList, no column would change.
                GridGelist.gvListe.Columns.Where(x => x.FieldName != "Geceleme.OdaIdMirror")
                .Select(y => { y.OptionsColumn.AllowEdit = false; return y; })
                .ToList();

                // Any earlier sort is removed, so rows are listed by check-in date, earliest
                // first.
                GridGelist.gvListe.ClearSorting();
                GridGelist.gvListe.Columns["Rez.CinTarih"].SortOrder = DevExpress
                .Data.ColumnSortOrder.Ascending;
            }));
        }

        /// <summary>
        /// Sizes the columns, builds the row filter from the pickers and the checkbox, and formats
        /// the room column. It needs the loaded columns, because the Columns lookups by name expect
        /// each field to exist.
        /// </summary>
        private void DigerIslemler()
        {
            GridGelist.gvListe.BestFitColumns();
            GridGelist.gvListe.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            GridGelist.gvListe.OptionsView.ColumnAutoWidth = true;

            #region Filter

            // Each selected agency Id adds one [Acenta.Id] test, joined by "or"; with none
            // selected the string stays null and no agency filter is added.
            var s_AcentaIdlist = popAcentalar.Properties.SeciliListeIdList();
            string acentaFiltre = null;
            foreach (int id in s_AcentaIdlist)
            {
                if (acentaFiltre != null)
                    acentaFiltre += "or [Acenta.Id] = " + id;
                else
                    acentaFiltre += "[Acenta.Id] = " + id;
            }
            var s_VipIdlist = popVip.Properties.SeciliListeIdList();
            string SeVi = null;
            foreach (int id in s_VipIdlist)
            {
                if (SeVi != null)
                    SeVi += "or [Vip.Id] = " + id;
                else
                    SeVi += "[Vip.Id] = " + id;
            }

            string sec = null;

            // When checked, the test is true for every row, so rows with and without a room are
            // listed; otherwise only rows with no room yet are listed.
            if (chckBlokajDahil.Checked)
                sec = "[Geceleme.OdaId] is null or [Geceleme.OdaId] is not null";
            else
                sec = "[Geceleme.OdaId] is null";

            var ss_RefIdlist = popRef.Properties.SeciliListeIdList();

            string refler = null;

            // Reference filtering uses Kullanici.RefNereden, not onbRefNereden, and applies only
            // when references come from the location.
            if (Kullanici.RefNereden == ReferansNereden.Konum)
            {
                foreach (int id in ss_RefIdlist)
                {
                    if (refler != null)
                        refler += "or [OdaKonum.OnbReferansId] = " + id;
                    else
                        refler += "[OdaKonum.OnbReferansId] = " + id;
                }
                // With no reference chosen but an authorised reference list present, the part
                // becomes "false", so the combined filter matches no row.
                if (refler == null && Kullanici.KulYetkiliRefler != null)
                {
                    refler = "false";
                }
            }

            // Each non-null part is put in parentheses and joined by "and". For example, with
            // agency 5, no VIP and the box unchecked, the filter holds the agency test and the
            // room-is-null test.
            string filtrele = null;

            if (acentaFiltre != null)
            {
                if (filtrele != null)
                    filtrele += "and (" + acentaFiltre + ")";
                else
                    filtrele += "(" + acentaFiltre + ")";
            }
            if (SeVi != null)
            {
                if (filtrele != null)
                    filtrele += "and (" + SeVi + ")";
                else
                    filtrele += "(" + SeVi + ")";
            }
            if (sec != null)
            {
                if (filtrele != null)
                    filtrele += "and (" + sec + ")";
                else
                    filtrele += "(" + sec + ")";
            }
            if (refler != null)
            {
                if (filtrele != null)
                    filtrele += "and (" + refler + ")";
                else
                    filtrele += "(" + refler + ")";
            }

            // The filter replaces any active one and the filter panel is hidden, so the user
            // cannot edit it in the grid.
            GridGelist.gvListe.ActiveFilter.Clear();
            GridGelist.gvListe.ActiveFilter.NonColumnFilter = filtrele;
            GridGelist.gvListe.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;

            #endregion Filter

            GridGelist.gvListe.OptionsSelection.EnableAppearanceFocusedCell = true;

            GridGelist.gvListe.OptionsSelection.EnableAppearanceFocusedRow = true;

            #region oda bilgisi yazılan hücre özelleştirme

            // Room cells that already hold a value are shown in bold, so assigned rows stand out.
            GridFormatRule gridFormatRule = new GridFormatRule();
            FormatConditionRuleExpression formatConditionRuleExpression = new FormatConditionRuleExpression();
            gridFormatRule.Column = this.GridGelist.gvListe.Columns["Geceleme.OdaIdMirror"];
            formatConditionRuleExpression.PredefinedName = "Bold Text";
            formatConditionRuleExpression.Expression = "[Geceleme.OdaIdMirror] IS NOT NULL";
            gridFormatRule.Rule = formatConditionRuleExpression;
            this.GridGelist.gvListe.FormatRules.Add(gridFormatRule);

            #endregion oda bilgisi yazılan hücre özelleştirme

            #region gridView1 kolonlarını Özelleştirme

            // The room column's footer counts its values; DevExpress Count skips nulls, so it
            // shows how many rows have a room.
            this.GridGelist.gvListe.Columns["Geceleme.OdaIdMirror"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.GridGelist.gvListe.Columns["Geceleme.OdaIdMirror"].SummaryItem.DisplayFormat = "{0}";

            this.GridGelist.gvListe.Columns["Geceleme.OdaIdMirror"].MaxWidth = 120;
            this.GridGelist.gvListe.Columns["Geceleme.OdaIdMirror"].MinWidth = 100;

            this.GridGelist.gvListe.Columns["Vip.Adi"].MinWidth = 50;
            this.GridGelist.gvListe.Columns["Pansiyon.Kodu"].MinWidth = 50;
            this.GridGelist.gvListe.Columns["Geceleme.Pax"].MinWidth = 50;
            this.GridGelist.gvListe.Columns["Geceleme.Chi"].MinWidth = 50;
            this.GridGelist.gvListe.Columns["Geceleme.Fre"].MinWidth = 50;
            this.GridGelist.gvListe.Columns["Geceleme.Beb"].MinWidth = 50;
            this.GridGelist.gvListe.Columns["Rez.CinTarih"].MaxWidth = 100;
            this.GridGelist.gvListe.Columns["Rez.CinTarih"].MinWidth = 50;
            this.GridGelist.gvListe.Columns["Rez.CoutTarih"].MaxWidth = 100;
            this.GridGelist.gvListe.Columns["Rez.CoutTarih"].MinWidth = 50;
            this.GridGelist.gvListe.Columns["OdaKonum.Adi"].MaxWidth = 100;
            this.GridGelist.gvListe.Columns["OdaKonum.Adi"].MinWidth = 50;
            this.GridGelist.gvListe.Columns["FiyatKonum.Adi"].MaxWidth = 100;
            this.GridGelist.gvListe.Columns["FiyatKonum.Adi"].MinWidth = 50;
            this.GridGelist.gvListe.Columns["RezDetayEk.CinSaat"].MaxWidth = 60;
            this.GridGelist.gvListe.Columns["RezDetayEk.CinSaat"].MinWidth = 60;
            this.GridGelist.gvListe.Columns["Rez.Voucher"].MinWidth = 50;
            this.GridGelist.gvListe.Columns["RezDetayEk.Aciklama"].MinWidth = 50;
            this.GridGelist.gvListe.Columns["Musteri.Ad"].MinWidth = 50;
            this.GridGelist.gvListe.Columns["Musteri.Soyadi"].MinWidth = 50;
            this.GridGelist.gvListe.Columns["Acenta.Adi"].MinWidth = 50;

            #endregion gridView1 kolonlarını Özelleştirme
        }

        /// <summary>
        /// The interface's Show is mapped to the form's own Show.
        /// </summary>
        void IRenvivelListForm.Show() => this.Show();
    }
}
