/*
 * Lists the reservations that overlap a chosen date for a chosen department, merges in the charge
 * amounts already saved for them, and shows the result in a grid where only the charge column can
 * be edited. Saving writes one GalaFiyat row per reservation, date and department. Posting turns
 * each saved, unposted charge into an Hrk transaction on the reservation's folio and stores the
 * transaction Id in the charge row's HrkId. Reversal soft-deletes that transaction and clears
 * HrkId. All three actions read the rows from the current grid and the date captured in filtar, so
 * a list must be fetched before any of them is used. The grid object, the fetched list and the
 * shared parameter set are fields that every handler reads or replaces.
 */
using Velrevex.Base.Components;
using Velrevex.Base.Components.UserContol;
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.DesktopUtil;
using Velrevex.Extensions;
using Velrevex.Interface;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraSplashScreen;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Windows.Forms;

namespace Velrevex.Onburo
{
    using Data = Velrevex.Interface.Data;
    /// <summary>
    /// Gala charge screen. Staff list reservations for a date and department, enter and save a
    /// charge per reservation, then post those charges to the guests' folios or reverse the
    /// postings.
    /// </summary>
    public class FrmGalaIslem : BaseForm, IRenvivelListForm
    {
        /// <summary>
        /// The date of the last fetched list. Saving, posting and reversing all use this value, not
        /// the date editor. If the date is changed without fetching again, those actions still work
        /// on the earlier date.
        /// </summary>
        DateTime filtar;

        private VelrevexSimpleButton btnGalaPosting;
        private VelrevexSimpleButton btnGalaKaydet;
        private VelrevexDataLayoutControl velrevexDataLayoutControl3;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private VelrevexSimpleButton btnPostingIptal;
        private LayoutControlItem layoutControlItem7;
        private VelrevexDateEdit tarihDate;
        private LayoutControlItem layoutControlItem1;
        /// <summary>
        /// Its EditValue is cast to int in every charge query and is read again at each action,
        /// unlike the date. Changing the department after a fetch makes save, posting and reversal
        /// look up charge rows of the new department for the reservations that were listed.
        /// </summary>
        private LookUpEditRenvivel departmanLookUp;
        private LayoutControlItem layoutControlItem2;
        private VelrevexSimpleButton btnListeGetir;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlGroup layoutControlGroup1;
        private EmptySpaceItem emptySpaceItem3;
        private LayoutControlItem layoutControlItem3;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlGroup layoutControlGroup3;
        private PanelRenvivel panelRenvivel1;
        private LayoutControlItem layoutControlItem4;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// DataSourceAt replaces this instance on every fetch, and points the export bar added in
        /// the constructor at the new one.
        /// </summary>
        VelrevexGridControl galagrid = new VelrevexGridControl();
        /// <summary>
        /// One report button lives for the whole form. DataSourceAt reassigns its dataGrid, so the
        /// export bar follows whichever grid is current.
        /// </summary>
        RapButon rapButon = new RapButon();
        /// <summary>
        /// Disposes the designer component container and then runs the base form's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// This parameter set is passed by reference to every IKaydetRun call, so a save may
        /// replace it. Posting and reversal swap in fresh instances, and the later saves in
        /// GalaFiyatSil and Gala Kaydet use whatever instance the last action left.
        /// </summary>
        IRenvivelParam renvivelParam = new BasitParams();
        public string Gelenparam { get; set; }
        /// <summary>
        /// Rows of the last fetch, null until the first one. listguncelle fills it, GalaFiyatSil
        /// compares saved charges against it, and Gala Kaydet takes the currency of new charges
        /// from it.
        /// </summary>
        private IEnumerable<GalaSqlClass> gelenList = null;
        #region gala
        public string Gelentip { get; set; }
        /// <summary>
        /// The save and fetch buttons are wired here. The posting and reversal buttons are wired in
        /// the Load handler instead.
        /// </summary>
        public FrmGalaIslem()
        {
            InitializeComponent();
            Load += FrmGalaIslem_Load;
            btnGalaKaydet.Click += BtnGalaKaydet_Click;
            btnListeGetir.Click += BtnListeGetir_Click;

            RenvivelGridExportService = new RenvivelGridExportService(this);
            // The export bar is given the grid instance that exists at construction time;
            // DataSourceAt hands it each list's grid.
            Controls.Add((UserControl)RenvivelGridExportService.ListeButtonAc(galagrid, rapButon));
        }

        /// <summary>
        /// Posts each eligible saved charge as a folio transaction. The rows come from the current
        /// grid, and the amounts come from the database.
        /// </summary>
        private void BtnGalaPosting_Click(object sender, EventArgs e)
        {
            // The cast expects the grid to be bound to a List of GalaSqlClass, which is what
            // DataSourceAt links in from the fetched rows.
            List<GalaSqlClass> galaList = (List<GalaSqlClass>)galagrid.gvListe.DataSource;
            // This count is only shown in the confirmation prompt. The loop below also requires a
            // non-zero charge and reads the reservation status again, so the number posted can be
            // lower than the number shown.
            int postingsayisi = galaList.Where(s => s.Status == 7 && s.BasilanTutar == 0 && (s.DovizAdi != null)).Count();
            // With no eligible rows, only a notice is shown and nothing is written.
            if (postingsayisi > 0)
            {
                DialogResultRenvivel result = GenelStaticler.UserMessages.MesajVer(postingsayisi.ToString() + " Adet Odaya Gala Basılacaktır..", RenvivelMessageBoxButtons.YesNo, RenvivelMessageBoxIcon.Question);
                if (result == DialogResultRenvivel.Yes)
                {
                    // The wait form stays open through the whole loop and the refetch, and it is
                    // closed only after the list has been rebuilt.
                    SplashScreenManager.ShowForm(this, typeof(WaitForm1), true, true, false);
                    SplashScreenManager.Default.SetWaitFormDescription("Gala Posting Yapılıyor...");
                    SplashScreenManager.Default.SetWaitFormCaption("Lütfen Bekleyiniz...");
                    // Each row is handled on its own. A failed transaction save skips that row's
                    // link-back and moves on to the next row, so one failure does not stop the
                    // rest.
                    foreach (var item in galaList)
                    {
                        // GalaTutar here is the grid value. A row whose grid charge is zero is
                        // skipped even if a charge was saved for it earlier.
                        if (item.GalaTutar != 0 && item.Status == 7 && item.BasilanTutar == 0 && (item.DovizAdi != null))
                        {
                            // The saved charge row is read for the same reservation, date and
                            // department that were listed. Its amount, currency and date are what
                            // get posted, not the grid values.
                            var post = Data.ReadWrite<GalaFiyat>(s => s.RezId == item.RezId && s.Tarih == filtar && s.DepkodId == (int)departmanLookUp.EditValue).DataList.FirstOrDefault();
                            // The reservation is read only when a charge row exists, and it is
                            // looked up by the charge row's RezId.
                            var rez = post == null ? null : Data.ReadSrv<Rez>(s => s.Id == post.RezId).FirstOrDefault();

                            // Only reservations whose stored status is RezStatus_Cikis get a
                            // posting. The grid status is not used for this check.
                            if (post != null && rez != null && rez.Status == TipRezStatus.RezStatus_Cikis)
                            {
                                // Only a non-deleted folio of type Folio is taken. When a
                                // reservation has several, the first match receives the
                                // transaction.
                                var folio = Data.ReadSrv<Folio>(s => s.RezId == post.RezId && s.Tipi == FolioTipi.Folio && s.Silinmis == false , null).FirstOrDefault();
                                // A charge row that already holds HrkId counts as posted. Skipping
                                // it prevents the same charge from being posted twice.
                                if (post.HrkId == null)
                                {
                                    // Date, currency and department all come from the saved
                                    // charge. Because the query above matched on filtar, the
                                    // transaction date equals the listed date.
                                    Hrk hrkBilgi = new Hrk();
                                    hrkBilgi.Tarih = post.Tarih;
                                    hrkBilgi.DovizId = post.DovizId;
                                    hrkBilgi.DepkodId = post.DepkodId;
                                    hrkBilgi.FolioId = folio.Id;
                                    hrkBilgi.HrkPostingRezId = post.RezId;
                                    // The rate comes from the transaction's own date and currency,
                                    // so Tarih and DovizId must be set before this call.
                                    double kur = hrkBilgi.kurGetir();
                                    hrkBilgi.TutarDv = post.Tutar;
                                    // Tutar is the charge converted with the rate, and TutarDv
                                    // keeps the original amount. For example, 100 at a rate of 30
                                    // gives TutarDv 100 and Tutar 3000.
                                    hrkBilgi.Tutar = post.Tutar * kur;
                                    hrkBilgi.Silinmis = false;
                                    hrkBilgi.Aciklama = "Gala";

                                    // A fresh parameter set carries the transferIslem flag for
                                    // this save only. It is then replaced before the charge row is
                                    // saved.
                                    renvivelParam = new BasitParams();
                                    renvivelParam.PutParam("transferIslem", true);

                                    // If this save fails, the charge row keeps a null HrkId and
                                    // stays eligible for the next posting run.
                                    if (!hrkBilgi.IKaydetRun(ref renvivelParam))
                                        continue;
                                    // The transaction must be saved first so that it has an Id to
                                    // link back to the charge row.
                                    post.HrkId = hrkBilgi.Id;
                                    renvivelParam = new BasitParams();
                                    post.IKaydetRun(ref renvivelParam);
                                }
                            }
                        }
                    }
                    // The list is fetched again so that BasilanTutar shows the new postings.
                    listguncelle();
                    SplashScreenManager.CloseForm();
                    GenelStaticler.UserMessages.MesajVer("Posting İşlemi Başarılı Lütfen Kontrol Ediniz");
                }
            }
            else
            {
                GenelStaticler.UserMessages.MesajVer("Posting Basılacak Oda Yok", RenvivelMessageBoxButtons.Ok, RenvivelMessageBoxIcon.Question);
            }
        }

        /// <summary>
        /// Fetches the reservations for the selected date and department, merges in the saved
        /// charges, and rebuilds the grid. Fetching also soft-deletes saved charges for
        /// reservations that are no longer listed.
        /// </summary>
        public void listguncelle()
        {
            // The grid and the action buttons stay hidden from load until the first fetch.
            if (layoutControlGroup3.Visibility == LayoutVisibility.Never && departmanLookUp.EditValue != null)
            {
                layoutControlGroup3.Visibility = LayoutVisibility.Always;
                layoutControlItem5.Visibility = LayoutVisibility.Always;
                layoutControlItem6.Visibility = LayoutVisibility.Always;
                layoutControlItem7.Visibility = LayoutVisibility.Always;
            }
            // Editing is turned back on only by DataSourceAt. If no department is selected, the
            // grid stays read-only.
            galagrid.gvListe.OptionsBehavior.Editable = false;
            // The visibility block above also requires a department, so without one the screen
            // stays hidden and only this message appears.
            if (departmanLookUp.EditValue == null)
            {
                GenelStaticler.UserMessages.MesajVer("Lütfen Departman Seçiniz");
            }
            else
            {
                // If the date editor has been cleared, Convert.ToDateTime of null gives
                // DateTime.MinValue, and both the list and the charge lookups use that value.
                filtar = Convert.ToDateTime(tarihDate.EditValue);
                // The SQL text takes the date as a four-digit year, then a two-digit month and
                // day, joined by hyphens.
                string tarih = filtar.ToString("yyyy-MM-dd");
                // A reservation is listed when check-in is on or before the date and check-out is
                // on or after it, both inclusive. GalaTutar and BasilanTutar come back null and
                // are filled from the saved charges below.
                string sql = "Select rez_id as RezId, rez_no as RezNo ,oda_adi as OdaAdi ,musteri_ad as MusteriAd ,musteri_soyadi as MusteriSoyad ,rez_satistarih as SatisTarihi ,pazar_adi as PazarAdi  ,rez_cintarih as CinTarihi ,rez_couttarih as CoutTarihi ,rez_status as Status ,acenta_adi as AcentaAdi ,geceleme_pax as Pax ,geceleme_chi as Chi ,geceleme_fre as Fre ,geceleme_beb as Beb ,null as GalaTutar,null as BasilanTutar,rezfiy.doviz_id as DovizId ,rezfiy.doviz_adi as DovizAdi from viewrezlist left join public.getrezfiyat(rez_id) as rezfiy on true where (rez_cintarih <= ' " + tarih + "' and rez_couttarih >= '" + tarih + "') and rez_turu = 1 and gecelememusteri_columnorder <= 1 and rez_status != 9 and rez_status != 8 and rez_silinmis = false ";
                // The column aliases in the query match the field names the grid code relies on
                // later, such as RezId, GalaTutar, BasilanTutar and DovizId.
                gelenList = sql.readQueryToModel<GalaSqlClass>();
                // This must run after gelenList is loaded, because it compares saved charges with
                // the new list.
                GalaFiyatSil();
                // Only non-deleted charges are read, so rows that GalaFiyatSil has just
                // soft-deleted are not merged.
                List<GalaFiyat> kayitliGalaList = Data.ReadSrv<GalaFiyat>(s => s.Silinmis == false && s.DepkodId == (int)departmanLookUp.EditValue && s.Tarih == filtar, null);
                foreach (var item in kayitliGalaList)
                {
                    // Rows are matched by RezId. If several listed rows share a reservation id,
                    // only the first one receives the saved amount.
                    GalaSqlClass listeGala = gelenList.Where(s => s.RezId == item.RezId).FirstOrDefault();
                    if (listeGala != null)
                    {
                        listeGala.GalaTutar = item.Tutar;
                        // BasilanTutar shows the posted amount in the charge's currency (TutarDv),
                        // not the converted amount.
                        if (item.HrkId != null)
                        {
                            // A reversed posting has its HrkId cleared, so after a refetch its
                            // BasilanTutar stays at the null the query returned.
                            listeGala.BasilanTutar = Data.ReadSrv<Hrk>(s => s.Id == item.HrkId, null).FirstOrDefault().TutarDv;
                        }
                    }
                }
                // The grid is rebuilt even when the query returns no rows.
                DataSourceAt(gelenList);
            }
        }

        /// <summary>
        /// Builds a new grid for each list. Only the GalaTutar column accepts input.
        /// </summary>
        private void DataSourceAt(IEnumerable<GalaSqlClass> gelenlist)
        {
            // Controls.Clear below removes the previous grid from the panel, so the panel only
            // ever holds the grid of the current list.
            galagrid = new VelrevexGridControl();
            rapButon.dataGrid = galagrid;
            panelRenvivel1.Controls.Clear();
            panelRenvivel1.Controls.Add(galagrid);
            galagrid.Dock = DockStyle.Fill;

            galagrid.gvListe.OptionsBehavior.AutoPopulateColumns = true;
            galagrid.gvListe.PopulateColumns();
            galagrid.gvListe.BestFitColumns();

            // The column list holds the names of the properties declared directly on GalaSqlClass.
            // DeclaredOnly leaves out any inherited properties.
            ArrayList ListeBasliklari = new ArrayList();
            PropertyInfo[] args = typeof(GalaSqlClass).GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);

            foreach (PropertyInfo property in args)
            {

                ListeBasliklari.Add(property.Name);
            }
            // Data reaches the grid only through this link object. The handlers still read the
            // rows back through gvListe.DataSource.
            galagrid.Glink =
                new LinkIlist
                {
                    DataSource = gelenlist,
                    defaultislem = new DIsl(typeof(IEdit)),
                    mergefield = null,
                    CiftClickGizle = true
                    ,
                    coloumns = ListeBasliklari.ToArray(typeof(string)) as string[],
                    cikmayacakListe = new List<CikmayacakListe>()
                    {
                        new CikmayacakListe(){CikmayacakModel = typeof(Oda), CikmayacakInterface=typeof(IOperasyonTakipAriza)},
                         new CikmayacakListe(){CikmayacakModel = typeof(Oda), CikmayacakInterface=typeof(IOdaDurumuDeg)},
                        new CikmayacakListe(){CikmayacakModel = typeof(Oda), CikmayacakInterface=typeof(IEdit)},
                        new CikmayacakListe(){CikmayacakModel = typeof(Oda), CikmayacakInterface=typeof(ISil)},
                        new CikmayacakListe(){CikmayacakModel = typeof(Oda), CikmayacakInterface=typeof(IOdaArizaGir)},
                        new CikmayacakListe(){CikmayacakModel = typeof(Doviz), CikmayacakInterface=typeof(IEdit)},
                        new CikmayacakListe(){CikmayacakModel = typeof(Doviz), CikmayacakInterface=typeof(ISil)}
                    }
                };
            var postingbasilani = new GridFormatRule();
            var fcRule1 = new FormatConditionRuleExpression();

            postingbasilani.ApplyToRow = false;
            // Cells of posted charges are highlighted.
            postingbasilani.Column = galagrid.gvListe.Columns["BasilanTutar"];
            // The rule tests for strictly greater than zero, so a posted amount of zero, or a null
            // one, stays uncoloured.
            fcRule1.Expression = "[BasilanTutar] > 0";
            fcRule1.Appearance.BackColor = Color.Green;
            fcRule1.Appearance.ForeColor = Color.White;
            fcRule1.Appearance.Font = new Font(fcRule1.Appearance.Font, FontStyle.Bold);
            postingbasilani.Rule = fcRule1;
            galagrid.gvListe.FormatRules.Add(postingbasilani);

            var galabasilanisi = new GridFormatRule();
            var fcRule2 = new FormatConditionRuleExpression();

            galabasilanisi.ApplyToRow = false;
            // Cells that hold a charge are highlighted.
            galabasilanisi.Column = galagrid.gvListe.Columns["GalaTutar"];
            // Negative amounts are not highlighted, and Gala Kaydet does not save them either.
            fcRule2.Expression = "[GalaTutar] > 0";
            fcRule2.Appearance.BackColor = Color.MediumSeaGreen;
            fcRule2.Appearance.ForeColor = Color.White;
            fcRule2.Appearance.Font = new Font(fcRule2.Appearance.Font, FontStyle.Bold);
            galabasilanisi.Rule = fcRule2;
            galagrid.gvListe.FormatRules.Add(galabasilanisi);




            // RezId and DovizId stay in the rows for matching and saving, but staff do not see
            // them.
            galagrid.gvListe.Columns["RezId"].Visible = false;
            galagrid.gvListe.Columns["DovizId"].Visible = false;

            // Editing is enabled for the whole view, and the loop below then limits it column by
            // column. listguncelle turned editing off on the previous grid at the start of the
            // fetch.
            galagrid.gvListe.OptionsBehavior.Editable = true;
            for (int i = 0; i < galagrid.gvListe.Columns.Count; i++)
            {
                // This matches the auto-populated column name, which is "col" followed by the
                // field name. Renaming the field changes which column can be edited.
                if (galagrid.gvListe.Columns[i].Name == "colGalaTutar")
                {
                    galagrid.gvListe.Columns[i].OptionsColumn.AllowEdit = true;
                }
                else
                {
                    galagrid.gvListe.Columns[i].OptionsColumn.AllowEdit = false;
                }
            }
        }
        /// <summary>
        /// Every fetch rebuilds the grid from the database, so amounts typed in but not saved are
        /// lost.
        /// </summary>
        private void BtnListeGetir_Click(object sender, EventArgs e)
        {
            listguncelle();
        }

        /// <summary>
        /// Soft-deletes the saved charges for this date and department whose reservation is not in
        /// the current list.
        /// </summary>
        public void GalaFiyatSil()
        {
            // This local list hides the field of the same name. The loop uses this.gelenList to
            // reach the fetched reservations.
            List<GalaFiyat> gelenList = Data.ReadWrite<GalaFiyat>(s => s.Silinmis == false && s.DepkodId == (int)departmanLookUp.EditValue && s.Tarih == filtar).DataList.ToList();

            foreach (var item in gelenList)
            {
                GalaSqlClass listeGala = this.gelenList.Where(s => s.RezId == item.RezId).FirstOrDefault();
                if (listeGala == null)
                {
                    // The row is marked as deleted rather than removed, so a later save can revive
                    // it.
                    item.Silinmis = true;
                    // Posted charges are soft-deleted here too. Their HrkId is not touched, so the
                    // linked folio transaction stays in place.
                    item.IKaydetRun(ref renvivelParam);
                }
            }
        }


        /// <summary>
        /// Writes the amounts typed into the grid into charge rows for the fetched date and the
        /// selected department, creating a row or updating an existing one.
        /// </summary>
        private void BtnGalaKaydet_Click(object sender, EventArgs e)
        {
            if (departmanLookUp.EditValue == null)
            {
                GenelStaticler.UserMessages.MesajVer("Lütfen Departman Seçiniz");
            }
            else
            {
                SplashScreenManager.ShowForm(this, typeof(WaitForm1), true, true, false);
                SplashScreenManager.Default.SetWaitFormDescription("Gala Fiyatları Kayıt Ediliyor...");
                SplashScreenManager.Default.SetWaitFormCaption("Lütfen Bekleyiniz...");
                // These are the rows of the current grid, including amounts edited since the last
                // fetch.
                List<GalaSqlClass> galalisteg = (List<GalaSqlClass>)galagrid.gvListe.DataSource;
                // Rows with a zero, negative or empty charge are skipped. Clearing a cell does not
                // remove a charge that was already saved.
                var g = galalisteg.Where(s => s.GalaTutar > 0).ToList();
                foreach (var item in g)
                {
                    // This lookup has no Silinmis filter, so a soft-deleted row for the same
                    // reservation is found and reused instead of a second row being created.
                    var map = Data.ReadWrite<GalaFiyat>(s => s.RezId == item.RezId && s.DepkodId == (int)departmanLookUp.EditValue && s.Tarih == filtar).DataList.FirstOrDefault();

                    if (map != null)
                    {
                        // A charge that has already been posted is left unchanged. The posting
                        // must be reversed before the amount can be edited.
                        if (map.HrkId == null)
                        {
                            map.Tutar = item.GalaTutar;
                            // This revives a row that GalaFiyatSil soft-deleted.
                            map.Silinmis = false;
                            map.IKaydetRun(ref renvivelParam);
                        }
                    }
                    else
                    {
                        // The currency of a new charge comes from the reservation price in the
                        // fetched list.
                        var gelenData = gelenList.Where(s => s.RezId == item.RezId).FirstOrDefault();
                        // HrkId starts as null, which makes the new charge eligible for the next
                        // posting run.
                        GalaFiyat gl = new GalaFiyat()
                        {
                            RezId = gelenData.RezId,
                            DepkodId = (int)departmanLookUp.EditValue,
                            DovizId = gelenData.DovizId,

                            SirketId = 1,
                            Tarih = filtar,
                            Tutar = item.GalaTutar,
                            Silinmis = false,
                            HrkId = null
                        };
                        bool e2 = gl.IKaydetRun(ref renvivelParam);
                    }


                }
                // No refetch follows the save. The grid stays as it was edited until the list is
                // fetched again.
                SplashScreenManager.CloseForm();
                GenelStaticler.UserMessages.MesajVer("Kaydetme İşlemi Başarılı Lütfen Kontrol Ediniz");
            }
        }

        #endregion
        /// <summary>
        /// Hides the result area, wires the posting and reversal buttons, sets the default date and
        /// fills the department picker.
        /// </summary>
        private void FrmGalaIslem_Load(object sender, EventArgs e)
        {
            // The result group and buttons stay hidden until a list is fetched.
            layoutControlGroup3.Visibility = LayoutVisibility.Never;
            layoutControlItem5.Visibility = LayoutVisibility.Never;
            layoutControlItem6.Visibility = LayoutVisibility.Never;
            layoutControlItem7.Visibility = LayoutVisibility.Never;
            // These handlers are attached on load, after InitializeComponent. Their buttons stay
            // hidden until a list is fetched.
            btnGalaPosting.Click += BtnGalaPosting_Click;
            btnPostingIptal.Click += BtnPostingIptal_Click;
            // The default date is December 31 of the front-office year.
            tarihDate.EditValue = new DateTime(OnburoParams.OnburoTarihi.Year, 12, 31);

            // Only non-deleted departments are offered. Id is stored as the picker value, and the
            // charge queries cast it to int.
            List<Depkod> depkod = Data.ReadSrv<Depkod>(s => s.Silinmis == false, null).ToList();
            departmanLookUp.Properties.DataSource = depkod;
            departmanLookUp.Properties.ValueMember = "Id";
            departmanLookUp.Properties.DisplayMember = "Adi";
            // The lookup is initialized before PopulateColumns so that the columns are built from
            // the department list just assigned.
            departmanLookUp.Properties.ForceInitialize();
            departmanLookUp.Properties.PopulateColumns();
            foreach (LookUpColumnInfo col in departmanLookUp.Properties.Columns)
            {
                // The department picker shows only the code and name columns.
                if (col.Caption != "Kodu" && col.Caption != "Adi") col.Visible = false;
            }

        }

        /// <summary>
        /// Reverses the postings of the listed reservations. Each linked transaction is
        /// soft-deleted and the link is cleared, which makes the charge editable and postable
        /// again.
        /// </summary>
        private void BtnPostingIptal_Click(object sender, EventArgs e)
        {
            // Like posting, this reads the rows of the current grid and uses filtar together with
            // the department selected now.
            List<GalaSqlClass> galaList = (List<GalaSqlClass>)galagrid.gvListe.DataSource;
            // This count is shown in the prompt without a check for zero, so the prompt appears
            // even when there is nothing to reverse.
            int postingsayisi = galaList.Where(s => s.Status == 7 && s.BasilanTutar > 0 && (s.DovizAdi != null)).Count();
            DialogResultRenvivel result = GenelStaticler.UserMessages.MesajVer(postingsayisi.ToString() + " Adet Posting İptal Edilecektir..", RenvivelMessageBoxButtons.YesNo, RenvivelMessageBoxIcon.Question);
            if (result == DialogResultRenvivel.Yes)
            {
                SplashScreenManager.ShowForm(this, typeof(WaitForm1), true, true, false);
                SplashScreenManager.Default.SetWaitFormDescription("Posting İptal Ediliyor...");
                SplashScreenManager.Default.SetWaitFormCaption("Lütfen Bekleyiniz...");
                foreach (var item in galaList)
                {
                    // Only reservations that have a charge are considered. The charge row is read
                    // again from the database.
                    if (item.GalaTutar != 0)
                    {
                        var post = Data.ReadWrite<GalaFiyat>(s => s.RezId == item.RezId && s.Tarih == filtar && s.DepkodId == (int)departmanLookUp.EditValue).DataList.FirstOrDefault();
                        var rez = post == null ? null : Data.ReadSrv<Rez>(s => s.Id == post.RezId).FirstOrDefault();
                        if (post != null && rez != null && rez.Status == TipRezStatus.RezStatus_Cikis)
                        {
                            var folio = Data.ReadSrv<Folio>(s => s.RezId == post.RezId && s.Tipi == FolioTipi.Folio && s.Silinmis == false, null).FirstOrDefault();
                            if (post.HrkId != null)
                            {
                                // If the linked transaction can no longer be found, the charge row
                                // keeps its HrkId and stays counted as posted.
                                var hrk = Data.ReadWrite<Hrk>(s => s.Id == post.HrkId).DataList.FirstOrDefault();
                                if (hrk != null)
                                {

                                    // The posted transaction is soft-deleted, and HrkId is cleared
                                    // so the charge can be edited or posted again.
                                    hrk.Silinmis = true;
                                    // A failed save leaves the link on the charge row in place,
                                    // and the loop moves on to the next reservation.
                                    if (!hrk.IKaydetRun(ref renvivelParam))
                                        continue;
                                    post.HrkId = null;
                                    // A fresh parameter set is used, so the transferIslem flag
                                    // from posting is not carried over to this save.
                                    renvivelParam = new BasitParams();
                                    post.IKaydetRun(ref renvivelParam);
                                }
                            }
                        }
                    }
                }
                // The refetch clears BasilanTutar for the reversed rows and removes their
                // highlight.
                listguncelle();
                SplashScreenManager.CloseForm();
                GenelStaticler.UserMessages.MesajVer("Posting İptal Başarılı Lütfen Kontrol Ediniz");
            }
        }

        /// <summary>
        /// Builds the layout. The date, the department and the fetch button sit in the top group,
        /// the grid panel fills layoutControlGroup3 in the middle, and the three action buttons run
        /// along the bottom in layoutControlItem5 to 7. Load hides that group and those three
        /// items, and listguncelle shows them again.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmGalaIslem));
            this.btnGalaPosting = new Velrevex.Base.Components.VelrevexSimpleButton();
            this.velrevexDataLayoutControl3 = new Velrevex.Base.Components.VelrevexDataLayoutControl();
            this.panelRenvivel1 = new Velrevex.DesktopUtil.PanelRenvivel();
            this.btnPostingIptal = new Velrevex.Base.Components.VelrevexSimpleButton();
            this.btnGalaKaydet = new Velrevex.Base.Components.VelrevexSimpleButton();
            this.tarihDate = new Velrevex.Base.Components.VelrevexDateEdit();
            this.departmanLookUp = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.btnListeGetir = new Velrevex.Base.Components.VelrevexSimpleButton();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl3)).BeginInit();
            this.velrevexDataLayoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tarihDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tarihDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.departmanLookUp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // listBoxControl1
            // 
            this.listBoxControl1.Size = new System.Drawing.Size(3, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockbtn.SavedIndex = 0;
            this.dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Location = new System.Drawing.Point(3, 27);
            this.dockbtn_Container.Size = new System.Drawing.Size(651, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(651, 53);
            // 
            // btnGalaPosting
            // 
            this.btnGalaPosting.AlternateIslem = false;
            this.btnGalaPosting.ButonActionIzin = null;
            this.btnGalaPosting.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnGalaPosting.ImageOptions.Image")));
            this.btnGalaPosting.InterfaceId = 0;
            this.btnGalaPosting.layoutitem = null;
            this.btnGalaPosting.Location = new System.Drawing.Point(114, 448);
            this.btnGalaPosting.Name = "btnGalaPosting";
            this.btnGalaPosting.Size = new System.Drawing.Size(130, 36);
            this.btnGalaPosting.StyleController = this.velrevexDataLayoutControl3;
            this.btnGalaPosting.TabIndex = 5;
            this.btnGalaPosting.TabloId = 0;
            this.btnGalaPosting.Text = "Gala Posting Yap";
            // 
            // velrevexDataLayoutControl3
            // 
            this.velrevexDataLayoutControl3.Controls.Add(this.panelRenvivel1);
            this.velrevexDataLayoutControl3.Controls.Add(this.btnPostingIptal);
            this.velrevexDataLayoutControl3.Controls.Add(this.btnGalaPosting);
            this.velrevexDataLayoutControl3.Controls.Add(this.btnGalaKaydet);
            this.velrevexDataLayoutControl3.Controls.Add(this.tarihDate);
            this.velrevexDataLayoutControl3.Controls.Add(this.departmanLookUp);
            this.velrevexDataLayoutControl3.Controls.Add(this.btnListeGetir);
            this.velrevexDataLayoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl3.Location = new System.Drawing.Point(0, 0);
            this.velrevexDataLayoutControl3.Name = "velrevexDataLayoutControl3";
            this.velrevexDataLayoutControl3.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(871, 414, 650, 400);
            this.velrevexDataLayoutControl3.Root = this.layoutControlGroup2;
            this.velrevexDataLayoutControl3.Size = new System.Drawing.Size(800, 486);
            this.velrevexDataLayoutControl3.TabIndex = 3;
            this.velrevexDataLayoutControl3.Text = "velrevexDataLayoutControl3";
            // 
            // panelRenvivel1
            // 
            this.panelRenvivel1.Location = new System.Drawing.Point(14, 154);
            this.panelRenvivel1.Name = "panelRenvivel1";
            this.panelRenvivel1.Size = new System.Drawing.Size(772, 278);
            this.panelRenvivel1.TabIndex = 7;
            // 
            // btnPostingIptal
            // 
            this.btnPostingIptal.AlternateIslem = false;
            this.btnPostingIptal.ButonActionIzin = null;
            this.btnPostingIptal.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPostingIptal.ImageOptions.Image")));
            this.btnPostingIptal.InterfaceId = 0;
            this.btnPostingIptal.layoutitem = null;
            this.btnPostingIptal.Location = new System.Drawing.Point(248, 448);
            this.btnPostingIptal.Name = "btnPostingIptal";
            this.btnPostingIptal.Size = new System.Drawing.Size(119, 36);
            this.btnPostingIptal.StyleController = this.velrevexDataLayoutControl3;
            this.btnPostingIptal.TabIndex = 6;
            this.btnPostingIptal.TabloId = 0;
            this.btnPostingIptal.Text = "Posting İptal";
            // 
            // btnGalaKaydet
            // 
            this.btnGalaKaydet.AlternateIslem = false;
            this.btnGalaKaydet.ButonActionIzin = null;
            this.btnGalaKaydet.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnGalaKaydet.ImageOptions.Image")));
            this.btnGalaKaydet.InterfaceId = 0;
            this.btnGalaKaydet.layoutitem = null;
            this.btnGalaKaydet.Location = new System.Drawing.Point(2, 448);
            this.btnGalaKaydet.Name = "btnGalaKaydet";
            this.btnGalaKaydet.Size = new System.Drawing.Size(108, 36);
            this.btnGalaKaydet.StyleController = this.velrevexDataLayoutControl3;
            this.btnGalaKaydet.TabIndex = 4;
            this.btnGalaKaydet.TabloId = 0;
            this.btnGalaKaydet.Text = "Gala Kaydet";
            // 
            // tarihDate
            // 
            this.tarihDate.EditValue = null;
            this.tarihDate.Location = new System.Drawing.Point(91, 35);
            this.tarihDate.Name = "tarihDate";
            this.tarihDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tarihDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tarihDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.tarihDate.Size = new System.Drawing.Size(218, 20);
            this.tarihDate.StyleController = this.velrevexDataLayoutControl3;
            this.tarihDate.TabIndex = 4;
            // 
            // departmanLookUp
            // 
            this.departmanLookUp.EnterMoveNextControl = true;
            this.departmanLookUp.Location = new System.Drawing.Point(91, 59);
            this.departmanLookUp.Name = "departmanLookUp";
            this.departmanLookUp.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.departmanLookUp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.departmanLookUp.Properties.NullText = "";
            this.departmanLookUp.Size = new System.Drawing.Size(218, 20);
            this.departmanLookUp.StyleController = this.velrevexDataLayoutControl3;
            this.departmanLookUp.TabIndex = 5;
            // 
            // btnListeGetir
            // 
            this.btnListeGetir.AlternateIslem = false;
            this.btnListeGetir.ButonActionIzin = null;
            this.btnListeGetir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnListeGetir.ImageOptions.Image")));
            this.btnListeGetir.InterfaceId = 0;
            this.btnListeGetir.layoutitem = null;
            this.btnListeGetir.Location = new System.Drawing.Point(78, 83);
            this.btnListeGetir.Name = "btnListeGetir";
            this.btnListeGetir.Size = new System.Drawing.Size(231, 22);
            this.btnListeGetir.StyleController = this.velrevexDataLayoutControl3;
            this.btnListeGetir.TabIndex = 6;
            this.btnListeGetir.TabloId = 0;
            this.btnListeGetir.Text = "Liste Getir";
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6,
            this.layoutControlItem5,
            this.layoutControlItem7,
            this.emptySpaceItem1,
            this.layoutControlGroup1,
            this.layoutControlGroup3});
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Size = new System.Drawing.Size(800, 486);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.btnGalaPosting;
            this.layoutControlItem6.Location = new System.Drawing.Point(112, 446);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(134, 40);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btnGalaKaydet;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 446);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(112, 40);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.btnPostingIptal;
            this.layoutControlItem7.Location = new System.Drawing.Point(246, 446);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(123, 40);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(369, 446);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(431, 40);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.emptySpaceItem3,
            this.layoutControlItem3,
            this.emptySpaceItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(800, 119);
            this.layoutControlGroup1.Text = "İşlemler";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.tarihDate;
            this.layoutControlItem1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem1.CustomizationFormText = "Tarih";
            this.layoutControlItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem1.ImageOptions.Image")));
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(400, 24);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(90, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(299, 24);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "Tarih";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(74, 16);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.departmanLookUp;
            this.layoutControlItem2.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem2.CustomizationFormText = "Departman";
            this.layoutControlItem2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem2.ImageOptions.Image")));
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(400, 24);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(119, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(299, 24);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "Departman";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(74, 16);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 48);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(64, 26);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btnListeGetir;
            this.layoutControlItem3.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(64, 48);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(235, 26);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(299, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(477, 74);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 119);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(800, 327);
            this.layoutControlGroup3.Text = "Rezervasyon Listesi";
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.panelRenvivel1;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(776, 282);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // FrmGalaIslem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 486);
            this.Controls.Add(this.velrevexDataLayoutControl3);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmGalaIslem.IconOptions.Icon")));
            this.Name = "FrmGalaIslem";
            this.Text = "Yılbaşı Gala İşlemleri";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.velrevexDataLayoutControl3, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl3)).EndInit();
            this.velrevexDataLayoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tarihDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tarihDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.departmanLookUp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Satisfies the list-form interface by forwarding to the form's own Show.
        /// </summary>
        void IRenvivelListForm.Show() => Show();
    }
}
