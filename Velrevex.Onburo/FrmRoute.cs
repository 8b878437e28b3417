/*
 * Lets the user edit the routes of one folio, where each route is a name plus selected
 * reservations, department codes and department code groups. The constructor stores the folio and
 * calls RouteYukle, which reads the folio's routes that are not marked deleted, fills the list
 * grid and loads the first route into the editor through RouteSecYukle. ekranRoute holds the route
 * on screen. Saving rebuilds its child rows from the popup selections in RouteSecKaydetHazirlik,
 * and deleting only sets Silinmis flags. After every save or delete attempt RouteYukle runs again,
 * and the auto-route button re-saves the movements whose route resolves to the route on screen.
 */
using Velrevex.Base.Forms;
using Velrevex.Data;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using static Velrevex.Base.Components.RepositoryItemPopupContainerEditRenvivel;

namespace Velrevex.Onburo
{
    using Data = Velrevex.Interface.Data;
    public partial class FrmRoute : BaseTanimFormOzel, IRenvivelListForm
    {
        /// <summary>
        /// Folio whose routes are edited; its Id filters the route query and its RezId feeds the
        /// reservation popup, so it must be set before any load.
        /// </summary>
        Folio getFolio = null;

        /// <summary>
        /// Routes from the last RouteYukle call; a double-click looks up the clicked route in this
        /// list by Id.
        /// </summary>
        List<FolioRoute> getRouteList = null;

        /// <summary>
        /// Route shown in the editor, set by RouteSecYukle and BtnYeni_Click; save, delete and
        /// auto-route all act on it.
        /// </summary>
        FolioRoute ekranRoute = null;

        public FrmRoute(Folio _getFolio)
        {
            InitializeComponent();
            getFolio = _getFolio;
            // Runs after getFolio is assigned, because the route query reads getFolio.Id.
            RouteYukle();
            // Hides the inherited navigation parts so only the route panels show.
            ListeNavigator.Visible = false;
            pcNavigation.Visible = false;
            panel1.Visible = false;
            btnYeni.Click += BtnYeni_Click;
            btnOtoRoute.Click += BtnOtoRoute_Click;
        }
        protected override Type GetEntityType()
        {
            return typeof(FolioRoute);
        }
        public void RouteYukle()
        {
            // Loads the three child collections with each route so the editor and the save step
            // can work on them.
            getRouteList = Data.ReadWrite<FolioRoute>(x => x.Silinmis == false && x.FolioId == getFolio.Id, "FolioRouteRezler", "FolioRouteDepkodlar", "FolioRouteDepkodGruplar").DataList;

            // With no stored route, a new FolioRoute is used; RouteSecYukle then skips the reread
            // and leaves the auto-route button off.
            FolioRoute _bsRoute = getRouteList.FirstOrDefault(); if (_bsRoute == null) _bsRoute = new FolioRoute();

            RouteSecYukle(_bsRoute);

            // ToList hands the grid a new list, separate from getRouteList.
            gridRoute.DataSource = getRouteList.ToList();
            gridRoute.gvListe.PopulateColumns();
            gridRoute.gvListe.BestFitColumns();
            gridRoute.gvListe.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            gridRoute.gvListe.OptionsView.ColumnAutoWidth = true;
            gridRoute.gvListe.DoubleClick += GvListe_DoubleClick;
            gridRoute.gvListe.Columns["No"].Width = 10;

            // Every column except Adi and No is hidden.
            foreach (DevExpress.XtraGrid.Columns.GridColumn item in gridRoute.gvListe.Columns)
            {
                if (item.FieldName == "Adi" || item.FieldName == "No"){ }
                else item.Visible = false;
            }
            // This runs after RouteSecYukle, so after each reload the button stays disabled until
            // a saved route is double-clicked.
            btnOtoRoute.Enabled = false;
        }
        private void GvListe_DoubleClick(object sender, EventArgs e)
        {
            // Clicks on a group row do nothing; otherwise the focused row's Id selects the route
            // to load.
            var hitInfo = gridRoute.gvListe.CalcHitInfo((e as System.Windows.Forms.MouseEventArgs).Location);
            if (hitInfo.InGroupRow) { }
            else
            {
                int routeId = (int)gridRoute.gvListe.GetFocusedRowCellValue("Id");
                FolioRoute setRoute = getRouteList.Where(x => x.Id == routeId).FirstOrDefault();
                RouteSecYukle(setRoute);
            }
        }

        public void RouteSecYukle(FolioRoute secRoute)
        {
            // A saved route is read again with its children before display, and only then is
            // auto-routing enabled; a route with Id 0 is shown as given.
            if (secRoute.Id > 0) { secRoute = Data.ReadWrite<FolioRoute>(secRoute.Id, "FolioRouteRezler", "FolioRouteDepkodlar", "FolioRouteDepkodGruplar").Data;
                btnOtoRoute.Enabled = true;
            }

            // The view model is keyed by the route's Id.
            entity = new LinkIViewModel(new Dictionary<Type, int>() { { typeof(FolioRoute), Convert.ToInt32(secRoute?.Id) } });
            entity.ViewType = typeof(FolioRoute);
            AsenkronOku();
            ViewModel = secRoute;
            ekranRoute = secRoute;
            txtAdi.Text = secRoute.Adi;

            #region Departman

            popDep.Properties.dsyukle<Depkod>();
            popDep.popWidth = 300;
            popDep.popHeight = 400;

            List<FolioRouteDepkod> _depKod = secRoute.FolioRouteDepkodlar.ToList();
            // Selects each popup row whose Id matches a non-deleted department link; a link with
            // DepkodId 5 selects the row with Id 5.
            for (int i = 0; i < popDep.Properties.gvListe.DataRowCount; i++)
            {
                popConColums getSec = (popConColums)popDep.Properties.gvListe.GetRow(i);
                if (_depKod.Where(s => s.Silinmis == false && s.DepkodId == getSec.Id).Count() > 0) popDep.Properties.gvListe.SelectRow(i);
            }
            // The popup text is built from the rows just selected.
            popDep.EditValue = popDep.Properties.getSeciliStringBuilder().ToString();
            popDep.Refresh();
            #endregion  

            #region DepartmanGrup

            popDepGrup.Properties.dsyukle<DepkodGrup>();
            popDepGrup.popWidth = 300;
            popDepGrup.popHeight = 400;

            var _depKodGrup = secRoute.FolioRouteDepkodGruplar.ToList();
            for (int i = 0; i < popDepGrup.Properties.gvListe.DataRowCount; i++)
            {
                popConColums getSec = (popConColums)popDepGrup.Properties.gvListe.GetRow(i);
                if (_depKodGrup.Where(s => s.Silinmis == false && s.DepkodGrupId == getSec.Id).Count() > 0) popDepGrup.Properties.gvListe.SelectRow(i);
            }
            popDepGrup.EditValue = popDepGrup.Properties.getSeciliStringBuilder().ToString();
            popDepGrup.Refresh();
            #endregion  

            #region Rez

            popRez.Properties.Yukle();
            popRez.popWidth = 750;
            popRez.popHeight = 400;

            // Reservation rows come from getRouteRezList, given this route and the folio's RezId.
            popRez.Properties.velrevexGridControl.DataSource = RenvivelSqller.getRouteRezList(secRoute, (int)getFolio.RezId);
            popRez.Properties.gvListe.BestFitColumns();


            var _getrouteRezler = secRoute.FolioRouteRezler.ToList();
            for (int i = 0; i < popRez.Properties.gvListe.DataRowCount; i++)
            {
                RenvivelSqller.RouteRez getSec = (RenvivelSqller.RouteRez)popRez.Properties.gvListe.GetRow(i);
                // Reservation links match on RezId, in the same way as the department links.
                if (_getrouteRezler.Where(s =>s.Silinmis == false && s.RezId == getSec.Id).Count() > 0) popRez.Properties.gvListe.SelectRow(i);
            }
            popRez.EditValue = popRez.Properties.getSeciliStringBuilder().ToString();
            popRez.Refresh();
            #endregion  
        }

        public override void OnKaydet(object sender, EventArgs e)
        {
            // A blank or whitespace-only name stops the save with a message.
            if (txtAdi.Text.Trim() == "")
            {
                GenelStaticler.UserMessages.MesajVer("Lütfen Route Adini Giriniz!", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Information);
            }
            else
            {
                var getSec = GenelStaticler.UserMessages.MesajVer("Routing Planlama Kayıt Edilecektir. Devam etmek istiyor musunuz?", RenvivelMessageBoxButtons.YesNo, RenvivelMessageBoxIcon.Information);
                // Answering anything but Yes leaves the route unchanged.
                if (getSec != DialogResultRenvivel.Yes) return;

                // Must run before IKaydetRun so the child collections reflect the current popup
                // selections.
                RouteSecKaydetHazirlik();

                IRenvivelParam renvivelParam = new BasitParams();
                if (ekranRoute.IKaydetRun(ref renvivelParam))
                {
                    // The reload runs on success and on failure, so the editor then shows stored
                    // data rather than the unsaved edits.
                    RouteYukle();
                    GenelStaticler.UserMessages.MesajVer("Kayıt Tamamlandı.", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Information);
                }
                else
                {
                    RouteYukle();
                    GenelStaticler.UserMessages.MesajVer("Kayıt Başarısız.", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Error);
                }
            }
        }
        public override void OnSil(object sender, EventArgs e)
        {
            var getSec = GenelStaticler.UserMessages.MesajVer("Seçili Route Kaydı Silinecektir. Devam etmek istiyor musunuz?", RenvivelMessageBoxButtons.YesNo, RenvivelMessageBoxIcon.Information);
            if (getSec != DialogResultRenvivel.Yes) return;

            // Deletion is a soft delete: the route and each child get Silinmis set and go through
            // the same save path, and RouteYukle's Silinmis filter then leaves the route out.
            ekranRoute.Silinmis = true;
            foreach (var item in ekranRoute.FolioRouteRezler)    {item.Silinmis = true;     }
            foreach (var item in ekranRoute.FolioRouteDepkodlar) {item.Silinmis = true;     }
            foreach (var item in ekranRoute.FolioRouteDepkodGruplar) {item.Silinmis = true; }

            IRenvivelParam renvivelParam = new BasitParams();
            if (ekranRoute.IKaydetRun(ref renvivelParam))
            {
                RouteYukle();
                GenelStaticler.UserMessages.MesajVer("Kayıt Silindi.", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Information);
            }
            else
            {
                RouteYukle();
                GenelStaticler.UserMessages.MesajVer("Kayıt Silinemedi.", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Interface members are implemented explicitly, so callers reach them only through
        /// IRenvivelListForm.
        /// </summary>
        string IRenvivelListForm.Gelentip { get; set; }
        string IRenvivelListForm.Gelenparam { get; set; }
        void IRenvivelListForm.Show() => base.Show();

        /// <summary>
        /// Copies the folio, company and name onto ekranRoute, then reconciles each child set by
        /// marking every row deleted and reviving or adding a row for each selected Id. For
        /// example, stored reservation Ids 10 and 11 with a selection of 11 and 12 leave 10
        /// deleted, revive 11 and add a row for 12. Rows are never removed, so deletions reach the
        /// save only as flags.
        /// </summary>
        public void RouteSecKaydetHazirlik()
        {
            ekranRoute.FolioId = getFolio.Id;
            ekranRoute.SirketId = OnburoParams.Sid;
            ekranRoute.Adi = txtAdi.Text;

            #region RouteRezler

            foreach (var item in ekranRoute.FolioRouteRezler)
            {
                item.Silinmis = true;
            }

            foreach (var getRez in popRez.Properties.SeciliListeIdList())
            {
                // The lookup also finds rows already marked deleted, so selecting an Id again
                // revives its row instead of adding a second one.
                FolioRouteRez _getRouteRez = ekranRoute.FolioRouteRezler.Where(s => s.RezId == getRez).FirstOrDefault();
                if (_getRouteRez == null)
                {
                    _getRouteRez = new FolioRouteRez();
                    _getRouteRez.RezId = getRez;
                    ekranRoute.FolioRouteRezler.Add(_getRouteRez);
                }
                else _getRouteRez.Silinmis = false;
            }

            #endregion

            #region Depkoudlar

            foreach (var item in ekranRoute.FolioRouteDepkodlar)
            {
                item.Silinmis = true;
            }

            foreach (var getDep in popDep.Properties.SeciliListeIdList())
            {
                FolioRouteDepkod _getRoute = ekranRoute.FolioRouteDepkodlar.Where(s => s.DepkodId == getDep).FirstOrDefault();
                if (_getRoute == null)
                {
                    _getRoute = new FolioRouteDepkod();
                    _getRoute.DepkodId = getDep;
                    ekranRoute.FolioRouteDepkodlar.Add(_getRoute);
                }
                else _getRoute.Silinmis = false;
            }

            #endregion

            #region DepkodGruplar

            foreach (var item in ekranRoute.FolioRouteDepkodGruplar)
            {
                item.Silinmis = true;
            }

            foreach (var getDepGrup in popDepGrup.Properties.SeciliListeIdList())
            {
                FolioRouteDepkodGrup _getRoute = ekranRoute.FolioRouteDepkodGruplar.Where(s => s.DepkodGrupId == getDepGrup).FirstOrDefault();
                if (_getRoute == null)
                {
                    _getRoute = new FolioRouteDepkodGrup();
                    _getRoute.DepkodGrupId = getDepGrup;
                    ekranRoute.FolioRouteDepkodGruplar.Add(_getRoute);
                }
                else _getRoute.Silinmis = false;
            }

            #endregion
        }

        private void BtnYeni_Click(object sender, EventArgs e)
        {
            // A new route has Id 0, so RouteSecYukle neither reads it again nor enables
            // auto-routing.
            ekranRoute = new FolioRoute();
            RouteSecYukle(ekranRoute);
            txtAdi.Text = null;
            btnOtoRoute.Enabled = false;
        }

        private void BtnOtoRoute_Click(object sender, EventArgs e)
        {
            int kacKez = 0;
            // Auto-routing only acts on a saved route.
            if (ekranRoute.Id > 0)
            {
                #region Rezler

                // Only reservation links that are not marked deleted are walked.
                foreach (var getRezKayit in ekranRoute.FolioRouteRezler.Where(s => s.Silinmis == false))
                {
                    Rez _getRez = Data.ReadSrv<Rez>(getRezKayit.RezId);
                    // A reservation is processed only when its status is not Cancel and it is not a
                    // Servis type. Every other reservation is skipped.
                    if (_getRez.Status == TipRezStatus.Cancel) { continue; }
                    if (_getRez.Tipi == TipRezTipi.Servis) { continue; }
                    
                    // Every folio of the reservation is checked, except those whose state is
                    // SevkiyataHazir.
                    List<Folio> _getFolList = Data.ReadSrv<Folio>(x => x.RezId == _getRez.Id);

                    foreach (var getFol in _getFolList)
                    {
                        if (getFol.Durumu == FolioDurumu.SevkiyataHazir) { continue; }

                        List<Hrk> _hrkListe = Data.ReadSrv<Hrk>(s => s.FolioId == getFol.Id);

                        foreach (var getHrk in _hrkListe)
                        {
                            // A movement is handled only when RouteBul returns a route with the
                            // same Id as the one on screen.
                            FolioRoute _getRoute = getHrk.RouteBul();

                            if (_getRoute != null && _getRoute.Id == ekranRoute.Id)
                            {
                                // The movement is read again through ReadWrite before it is
                                // changed and saved with the transferIslem parameter.
                                Hrk _getHrk = Data.ReadWrite<Hrk>(getHrk.Id).Data;
                                _getHrk.ManuelRouteKontrol = true;

                                IRenvivelParam _renvivelParam = new BasitParams();
                                _renvivelParam.PutParam("transferIslem", true);
                                _getHrk.IKaydetRun(ref _renvivelParam);
                                kacKez++;
                            }
                        }
                    }
                }
                #endregion
                // Shown once, after all reservations are walked, however many movements were
                // saved.
                GenelStaticler.UserMessages.MesajVer($"Route İşlemi Tamamalndı. Lütfen Kontrol Ediniz.");
            }
        }
    }
}
