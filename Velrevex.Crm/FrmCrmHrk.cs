/*
 * Builds a CRM activity list form with five tabbed grids (guest surveys, health records, à la
 * carte reservations, MGB comment rows with their events, and complaints), all filtered by one
 * date range and one deleted-record mode. The constructor seeds the date editors and the
 * deleted-record lookup, then fills every tab once; after that, the search button refills only the
 * selected tab. Each Tab…Doldur method builds SQL with the range and the SilinmisFiltre clause,
 * runs it through staticbag.DataSetAl and hands the table to GridDoldur, which orders columns,
 * binds the data and sets captions by tab key. Print buttons pass the loaded row ids and the date
 * range to the matching model's ShowFilterScreen, and double clicks open the detail form of the
 * focused row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Data;
using static Velrevex.Data.Context.baglanti;
using Velrevex.Data.Model;
using Velrevex.Base.Forms;
using Velrevex.Base.Components;
using Velrevex.Interface;
using Velrevex.Data.Model.Ortak;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils;
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Crm.Views;
using Velrevex.Extensions;
using Velrevex.DesktopUtil;

namespace Velrevex.Crm
{
    public partial class FrmCrmHrk : BaseForm, IRenvivelListForm
    {
        /// <summary>
        /// Implemented explicitly, so these auto-properties are reachable only through an
        /// IRenvivelListForm reference; nothing in this class reads or writes them.
        /// </summary>
        string IRenvivelListForm.Gelentip { get; set; }
        string IRenvivelListForm.Gelenparam { get; set; }
        /// <summary>
        /// Order matters here: the grids and lookup must be configured before the first fill, and
        /// the print button visibility must match the tab the designer selects first.
        /// </summary>
        public FrmCrmHrk()
        {
            InitializeComponent();
            btnAra.Click += BtnAra_Click;
            // The range starts on the first day of the front-office date's month and ends on that
            // date, so a front-office date on the 17th yields the 1st through the 17th of the same
            // month.
            dtIlkTarih.EditValue = new DateTime(OnburoParams.OnburoTarihi.Year, OnburoParams.OnburoTarihi.Month, 1);
            dtSonTarih.EditValue = OnburoParams.OnburoTarihi;

            // Both bounds are read back from the editors with .Date, which drops any time part
            // before they go into the BETWEEN clauses.
            DateTime ilkTarih = dtIlkTarih.DateTime.Date;
            DateTime sonTarih = dtSonTarih.DateTime.Date;

            //MGB TAB
            RenvivelGridExportService mgbExport = new RenvivelGridExportService(this);
            // Each grid gets its own export service, and the control returned by ListeButtonAc is
            // cast to UserControl and placed on that grid's tab page, beside the panel or grid the
            // designer already put there.
            tabMgb.Controls.Add((UserControl)mgbExport.ListeButtonAc(grdMgb, new Velrevex.Base.Components.UserContol.RapButon()));

            //SAGLIK TAB 
            RenvivelGridExportService saglikExport = new RenvivelGridExportService(this);
            tabSaglik.Controls.Add((UserControl)saglikExport.ListeButtonAc(grdSaglik, new Velrevex.Base.Components.UserContol.RapButon()));

            //ALA CARTE TAB
            RenvivelGridExportService alacarteExport = new RenvivelGridExportService(this);
            tabAlacarte.Controls.Add((UserControl)alacarteExport.ListeButtonAc(grdAlacarte, new Velrevex.Base.Components.UserContol.RapButon()));

            //ANKET TAB
            RenvivelGridExportService anketExport = new RenvivelGridExportService(this);
            tabAnket.Controls.Add((UserControl)anketExport.ListeButtonAc(grdAnket, new Velrevex.Base.Components.UserContol.RapButon()));

            //REKLAMASYON TAB
            RenvivelGridExportService reklamasyonExport = new RenvivelGridExportService(this);
            tabReklamasyon.Controls.Add((UserControl)reklamasyonExport.ListeButtonAc(grdReklamasyon, new Velrevex.Base.Components.UserContol.RapButon()));


            // Ids 1, 2 and 3 are the values SilinmisFiltre and BtnMgbYazdir test: 1 keeps
            // undeleted rows, 2 keeps deleted rows, and 3 adds no filter.
            var durumlar = new List<SilinmisView>() { new SilinmisView() { Ad = "Silinmişler Hariç", Id = 1 }, new SilinmisView() { Ad = "Silinmişler", Id = 2 }, new SilinmisView() { Ad = "Tümü", Id = 3 }, };
            lkpKayitTuru.Properties.DataSource = durumlar;
            // ForceInitialize runs before DisplayMember, ValueMember and PopulateColumns so that
            // the "Id" column exists when it is hidden on the next lines.
            lkpKayitTuru.Properties.ForceInitialize();
            lkpKayitTuru.Properties.DisplayMember = "Ad";
            lkpKayitTuru.Properties.ValueMember = "Id";
            lkpKayitTuru.Properties.PopulateColumns();
            lkpKayitTuru.Properties.Columns["Id"].Visible = false;
            // This default must be set before the fills below, because each Tab…Doldur method
            // returns early with an empty grid when the lookup value is null.
            lkpKayitTuru.EditValue = 1;

            // Every tab is filled once at startup; after this, BtnAra_Click refreshes only the tab
            // that is currently selected.
            TabAlacarteDoldur(ilkTarih, sonTarih);
            TabAnketDoldur(ilkTarih, sonTarih);
            TabMgbDoldur(ilkTarih, sonTarih);
            TabSaglikDoldur(ilkTarih, sonTarih);
            TabReklamasyonDoldur(ilkTarih, sonTarih);

            // All five print buttons start hidden, and then only the survey button is shown,
            // because the designer makes tabAnket the first selected page.
            layoutControlItem5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem7.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem8.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem9.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            // en son gosterilen buton hangisiyse onda goster.
            layoutControlItem8.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            // Event wiring comes after the initial fills, so loading the grids raises no
            // page-change or click handlers of this form.
            tabBtns.SelectedPageChanged += TabBtns_SelectedPageChanged;
            btnMgbYazdir.Click += BtnMgbYazdir_Click;
            btnAlacarteYazdir.Click += BtnAlacarteYazdir_Click;
            btnSaglikYazdir.Click += BtnSaglikYazdir_Click;
            btnAnketYazdir.Click += BtnAnketYazdir_Click;
            btnReklamasyonYazdir.Click += BtnReklamasyonYazdir_Click;

            // These captions replace the short texts set in the designer.
            btnAlacarteYazdir.Text = "Günlük Alacart'e Yazdır";
            btnMgbYazdir.Text = "MGB Kaydı Yazdır";
            btnSaglikYazdir.Text = "Sağlık Kaydı Yazdır";
            btnAnketYazdir.Text = "Alerjen Anket Yazdır";
            btnReklamasyonYazdir.Text = "Reklamasyon Yazdır";

            // The MGB grid opens the parent comment record on double click, while a single click
            // loads that row's events into grdEvent below it.
            grdAlacarte.gvListe.DoubleClick += GvListe_DoubleClick_Alacarte;
            grdAnket.gvListe.DoubleClick += GvListe_DoubleClick_Anket;
            grdMgb.gvListe.DoubleClick += GvListe_DoubleClick;
            grdReklamasyon.gvListe.DoubleClick += Reklamasyon_GvListe_DoubleClick1;
            grdSaglik.gvListe.DoubleClick += Saglik_GvListe_DoubleClick;
            grdMgb.gvListe.Click += GvListe_Click;


            (grdEvent.DefaultView as GridView).OptionsView.ShowGroupPanel = false;
        }

        /// <summary>
        /// Loads the events of the clicked MGB row into the lower grid. If no row is selected,
        /// FirstOrDefault yields 0, which is the handle of the first row; a null result, such as a
        /// group row, stops here.
        /// </summary>
        private void GvListe_Click(object sender, EventArgs e)
        {
            DataRowView dr = grdMgb.gvListe.GetRow(grdMgb.gvListe.GetSelectedRows().FirstOrDefault()) as DataRowView;
            if (dr == null) return;

            // "id" in the MGB query is the crmyorumsira row id, and events are matched on
            // c.crmyorumsiraid and ordered by sirano.
            int id = dr.Row.Field<int>("id");

            string qry = String.Format(@"select c.sirano as sirano  , c.eventaciklama as aciklama  , sorkul.kodu as sorkul , bilkul.kodu as bilkul , cbildep.adi as bildep  , csordep.adi as sordep , c.silinmis as sil  from crmevent c 
                            left join crmdepartman cbildep on cbildep.id = c.crmbildirendepartmanid 
                            left join crmdepartman csordep on csordep.id = c.crmsorumludepartmanid 
                            left join kullanici sorkul on sorkul.id = c.crmsorumlukullaniciid 
                            left join kullanici bilkul on bilkul.id = c.crmbildirenkullaniciid 
                            where c.crmyorumsiraid = {0}
                            order by c.sirano ", id);

            DataSet crmEvent = staticbag.DataSetAl(qry);

            // The "crmEvent" key makes GridDoldur apply the event column order and captions, and
            // it also serves as the output template code in Glink.
            GridDoldur(grdEvent, crmEvent.Tables[0], "crmEvent", typeof(CrmEvent));

            grdMgb.puMenuGridControl.ClearLinks();
        }
        private void BtnReklamasyonYazdir_Click(object sender, EventArgs e)
        {
            ReklamasyonYazdir();
        }

        private void BtnAnketYazdir_Click(object sender, EventArgs e)
        {
            AnketAlerjenYazdir();
        }

        private void BtnSaglikYazdir_Click(object sender, EventArgs e)
        {
            SaglikKaydiYazdir();
        }

        /// <summary>
        /// Unlike the other print buttons, this one passes an empty parameter set to a new
        /// Rezervasyon instance, so neither the grid rows nor the date range reach the filter
        /// screen.
        /// </summary>
        private void BtnAlacarteYazdir_Click(object sender, EventArgs e)
        {
            IRenvivelParam p = new BasitParams();
            Rezervasyon r = new Rezervasyon();
            r.ShowFilterScreen(ref p);

        }
        /// <summary>
        /// Mode 3 ("Tümü") prints deleted and undeleted rows together, so it needs a Yes answer
        /// first; modes 1 and 2 print without asking.
        /// </summary>
        private void BtnMgbYazdir_Click(object sender, EventArgs e)
        {
            if (Convert.ToInt32(lkpKayitTuru.EditValue) == 3)
            {
                if (GenelStaticler.UserMessages.MesajVer("Silinmiş ve Silinmişler Hariç Tüm Kayıtlar Yazdırılacak Emin Misiniz ?", RenvivelMessageBoxButtons.YesNo, RenvivelMessageBoxIcon.Question) == DialogResultRenvivel.Yes)
                    Yazdir();
            }
            else
            {
                Yazdir();
            }
        }
        /// <summary>
        /// Sends the id of every row bound to the MGB grid, not only the visible or selected ones,
        /// together with the current date range, to the CrmYorumAna filter screen. The data source
        /// is cast to DataTable, and each row's "id" must be a non-null int for Field&lt;int&gt; to
        /// succeed.
        /// </summary>
        private void Yazdir()
        {
            CrmYorumSira SilinmisYazdir = new CrmYorumSira();
            IRenvivelParam p = new BasitParams();
            p.PutParamOverWrite("Idler", (grdMgb.DataSource as DataTable).AsEnumerable().Select(x => x.Field<int>("id")).ToList());
            p.PutParamOverWrite("IlkTarih", dtIlkTarih.DateTime.Date);
            p.PutParamOverWrite("SonTarih", dtSonTarih.DateTime.Date);
            CrmYorumAna crmYorumAna = new CrmYorumAna();
            crmYorumAna.ShowFilterScreen(ref p);
        }
        /// <summary>
        /// Same pattern as Yazdir, except the id list is stored under the key "modeller" and the
        /// static CrmSaglik.ShowFilterScreen is called.
        /// </summary>
        private void SaglikKaydiYazdir()
        {
            IRenvivelParam p = new BasitParams();
            p.PutParamOverWrite("modeller", (grdSaglik.DataSource as DataTable).AsEnumerable().Select(x => x.Field<int>("id")).ToList());
            p.PutParamOverWrite("IlkTarih", dtIlkTarih.DateTime.Date);
            p.PutParamOverWrite("SonTarih", dtSonTarih.DateTime.Date);
            CrmSaglik.ShowFilterScreen(ref p);
        }
        /// <summary>
        /// Prints only surveys whose theme id equals the CRM parameter for the guest preference
        /// survey theme. A missing parameter shows a message and stops; a non-numeric value makes
        /// Convert.ToInt32 throw.
        /// </summary>
        private void AnketAlerjenYazdir()
        {
            string tip = CrmParam.GetParam(CrmParamTip.Misafirin_Tercihleri_Anket_Tema_Id_);
            if (tip == null)
            {
                GenelStaticler.UserMessages.MesajVer("Lütfen Parametre Ekranından Misafir Tercihleri Anket Tema Id Parametresini Doldurun");
                return;
            }
            int anketAlerjenId = Convert.ToInt32(tip);
            IRenvivelParam p = new BasitParams();
            // temid comes from a left join on ankettema, so it is read as int? and rows with a
            // null theme never match; with parameter 4, only rows whose temid is 4 are kept.
            List<int> idler = (grdAnket.DataSource as DataTable).AsEnumerable().Where(x => x.Field<int?>("temid") == anketAlerjenId).Select(x => x.Field<int>("id")).ToList();

            p.PutParamOverWrite("Idler", idler);
            p.PutParamOverWrite("IlkTarih", dtIlkTarih.DateTime.Date);
            p.PutParamOverWrite("SonTarih", dtSonTarih.DateTime.Date);
            Anket.ShowFilterScreen(ref p);
        }
        /// <summary>
        /// Turns nullable ids into plain ints. A null entry goes through Convert.ToInt32 as a null
        /// object and becomes 0, so {5, null} returns {5, 0}.
        /// </summary>
        List<int> IdVer(List<int?> gidecekIdler)
        {
            List<int> ıdler = new List<int>();
            foreach (int? id in gidecekIdler)
            {
                ıdler.Add(Convert.ToInt32(id));
            }
            return ıdler;
        }
        /// <summary>
        /// Sends every complaint id bound to the grid, plus the date range, to
        /// Reklamasyon.ShowFilterScreen under the same "Idler" key that the MGB print uses.
        /// </summary>
        private void ReklamasyonYazdir()
        {
            IRenvivelParam p = new BasitParams();
            p.PutParamOverWrite("Idler", (grdReklamasyon.DataSource as DataTable).AsEnumerable().Select(x => x.Field<int>("id")).ToList());
            p.PutParamOverWrite("IlkTarih", dtIlkTarih.DateTime.Date);
            p.PutParamOverWrite("SonTarih", dtSonTarih.DateTime.Date);
            Reklamasyon.ShowFilterScreen(ref p);
        }

        /// <summary>
        /// Hides all five print buttons and then shows the one whose tab caption matches. Matching
        /// is done by caption text, so renaming a tab caption in the designer leaves its button
        /// hidden.
        /// </summary>
        private void TabBtns_SelectedPageChanged(object sender, DevExpress.XtraBars.Navigation.SelectedPageChangedEventArgs e)
        {
            layoutControlItem5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem7.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem8.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem9.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            if (e.Page.Caption == "MGB")
            {
                layoutControlItem5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            // The designer caption is the escaped literal "Ala Cart\'e", which is the same string
            // as "Ala Cart'e" here.
            if (e.Page.Caption == "Ala Cart'e")
            {
                layoutControlItem7.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            if (e.Page.Caption == "Sağlık")
            {
                layoutControlItem6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            } 
            if (e.Page.Caption == "Anket")
            {
                layoutControlItem8.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            }
            if (e.Page.Caption== "Reklamasyon")
            {
                layoutControlItem9.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
        }

        /// <summary>
        /// Refreshes only the selected tab, choosing it by page Name rather than caption. Other
        /// tabs keep their previous data until they are selected and searched again.
        /// </summary>
        private void BtnAra_Click(object sender, EventArgs e)
        {
            DateTime ilkTarih = dtIlkTarih.DateTime.Date;
            DateTime sonTarih = dtSonTarih.DateTime.Date;
            if (this.tabBtns.SelectedPage.Name == "tabAnket")
            {
                TabAnketDoldur(ilkTarih, sonTarih);
            }
            else if (this.tabBtns.SelectedPage.Name == "tabAlacarte")
            {
                TabAlacarteDoldur(ilkTarih, sonTarih);


            }
            else if (this.tabBtns.SelectedPage.Name == "tabSaglik")
            {
                TabSaglikDoldur(ilkTarih, sonTarih);
            }
            else if (this.tabBtns.SelectedPage.Name == "tabMgb")
            {
                TabMgbDoldur(ilkTarih, sonTarih);
            }
            else if (this.tabBtns.SelectedPage.Name == "tabReklamasyon")
            {
                TabReklamasyonDoldur(ilkTarih, sonTarih);
            }
            else
            {
                GenelStaticler.UserMessages.MesajVer("Tab Panel Bulunamadı", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Exclamation);
            }
        }
        /// <summary>
        /// Loads MGB comment rows whose notification date lies within the range, inclusive at both
        /// ends under BETWEEN. The wait form is opened first, so every exit path, including the
        /// null-lookup return, must close it.
        /// </summary>
        void TabMgbDoldur(DateTime ilkTarih, DateTime sonTarih)
        {
            splashScreenManager1.ShowWaitForm();
            // Columns are cleared before the query so that GridDoldur does not keep columns left
            // over from the previous result.
            grdMgb.gvListe.Columns.Clear();
            if (lkpKayitTuru.EditValue == null)
            {
                splashScreenManager1.CloseWaitForm();
                return;
            }
            // Each row is one crmyorumsira line joined to its parent crmyorumana; canaid is kept
            // for the double-click handler. The mgb flag makes SilinmisFiltre also test
            // cana.silinmis, which only this query joins as "cana".
            string qry = @"select cana.id as canaid, csira.id, cana.kayittarih as anakayit , mstr.ad as mstrad , mstr.soyadi as mstrsoyad , o.adi as odaadi,coda.kodu as crmodakodu ,coda.misafiradsoyad as crmodaadi  ,
                        ckaynak.adi  as kaynakadi, cdep.adi  as depadi , cbil.adi as biladi , conem.adi as onemadi , csira.giristarih as siragirtar , csira.giriszaman as siragirzam ,
                        csira.bildirimaciklama as bilacik, 
                        csira.bildirimtarih as biltar ,csira.bildirimzaman as  bilzam , csira.crmgeridonusaciklama as  gacik , csira.geridonustarih as gtar ,csira.geridonuszaman as gzam,
                        csira.crmsonucaciklama as sac , csira.sonuclanmatarih as star , csira.sonuclanmazaman as szam , 
                        cdurum.adi as dadi, csira.durumtarih as dtarih ,csira.durumzaman as dzam , mklnc.adsoyadigin as klncads ,cana.silinmis as csil ,csira.silinmis as cssil
                        from crmyorumsira csira 
                        left join crmyorumana cana on cana.id = csira.crmyorumanaid 
                        left join musteri mstr on mstr.id = cana.musteriid 
                        left join oda o on o.id = cana.odaid 
                        left join crmoda coda on coda.id = cana.crmodaid 
                        left join crmyorumkaynak ckaynak on ckaynak.id  = csira.crmyorumkaynakid 
                        left join crmdepartman cdep on cdep.id = csira.crmdepartmanid 
                        left join crmbildirimtur cbil on cbil.id = csira.crmbildirimturid 
                        left join crmbilonemturu conem on conem.id = csira.crmbilonemturuid 
                        left join crmdurumtip cdurum on  cdurum.id = csira.crmdurumtipid 
                        left join kullanici klnc on klnc.id = cana.kullaniciid 
                        left join musteri mklnc on mklnc.id = klnc.musteriid 
                        where csira.bildirimtarih between " + ilkTarih.ToSqlDateString() + " and " + sonTarih.ToSqlDateString() + " " + SilinmisFiltre("csira", true) + " ";
            DataSet dtye = staticbag.DataSetAl(qry);
            GridDoldur(grdMgb, dtye.Tables[0], "tabMgb", typeof(CrmYorumSira));
            // The grid's popup menu links are cleared after every fill, and the other tabs do the
            // same.
            grdMgb.puMenuGridControl.ClearLinks();
            splashScreenManager1.CloseWaitForm();

        }
        /// <summary>
        /// Loads reservations by reservation date. The table, section and restaurant names come
        /// from three joins on restoranbolummasatanim, each following ustkirilimid one level up:
        /// table, then its parent (shown as "saat"), then the grandparent (shown as "restoran").
        /// </summary>
        void TabAlacarteDoldur(DateTime ilkTarih, DateTime sonTarih)
        {
            splashScreenManager1.ShowWaitForm();
            grdAlacarte.gvListe.Columns.Clear();
            if (lkpKayitTuru.EditValue == null)
            {
                splashScreenManager1.CloseWaitForm();
                return;
            }
            string qry = @"select r.id ,  r.rezervasyontarih , r.rezervasyonad , r.rezervasyonsoyad , restoran.adi as restoran  , bolum.adi as saat , resmasa.adi as masa , o.adi as oda  , coda.kodu as crmoda , coda.misafiradsoyad as crmodaadi ,r.rezervasyonpax as pax , r.rezervasyonchild as child, 
                           r.rezervasyonfree as free , r.rezervasyonbeb as bebek ,r.rezervasyondetayaciklama as aciklama  , rsilseb.adi as silinmenedeni , r.rezsilsebepaciklama as silinmeaciklama
                           , m2.adsoyadigin as kullaniciadi ,r.rezervasyonkayittarihi as kayittarihi , r.rezervasyonsaat as kayitsaati , r.silinmis
                           from rezervasyon r 
                           left join restoranbolummasatanim resmasa on resmasa.id  = r.restoranbolummasatanimid 
                           left join restoranbolummasatanim bolum on bolum.id = resmasa.ustkirilimid 
                           left join restoranbolummasatanim restoran on restoran.id = bolum.ustkirilimid 
                           left join oda o on o.id = r.rezervasyonodaid 
                           left join crmoda coda on coda.id = r.crmodaid 
                           left join crmrezsilseb rsilseb on rsilseb.id = r.crmrezsilsebid 
                           left join  kullanici klnc on klnc.id = r.kullaniciid 
                           left join musteri m2 on m2.id = klnc.musteriid 
                           left join musteri m on m.id = r.musteriid 
                           where r.rezervasyontarih between " + ilkTarih.ToSqlDateString() + " and " + sonTarih.ToSqlDateString() + " " + SilinmisFiltre("r", false) + "";
            DataSet dtye = staticbag.DataSetAl(qry);
            GridDoldur(grdAlacarte, dtye.Tables[0], "tabAlacarte", typeof(Rezervasyon));
            grdAlacarte.puMenuGridControl.ClearLinks();
            splashScreenManager1.CloseWaitForm();
        }
        /// <summary>
        /// Loads surveys by entry date with their theme name and theme id. temid is needed by
        /// AnketAlerjenYazdir even though the caption step hides it.
        /// </summary>
        void TabAnketDoldur(DateTime ilkTarih, DateTime sonTarih)
        {
            splashScreenManager1.ShowWaitForm();
            grdAnket.gvListe.Columns.Clear();
            if (lkpKayitTuru.EditValue == null)
            {
                splashScreenManager1.CloseWaitForm();
                return;
            }
            DataSet dtye = staticbag.DataSetAl(@"select a2.id as id, a2.no , atema.adi as temaadi , atema.id as temid ,a2.formno ,a2.giristarihi ,a2.giriszaman , m.ad as misafirad ,m.soyadi as misafirsoyad , o.adi as  odaadi ,coda.kodu as crmodaadi , coda.misafiradsoyad as crmodamisafir , m2.adsoyadigin as kullaniciadi, a2.silinmis  from anket a2 
                                                     left join ankettema atema on atema.id = a2.ankettemaid
                                                     left join musteri m on m.id = a2.musteriid
                                                     left join oda o on o.id = a2.odaid
                                                     left join crmoda coda on coda.id = a2.crmodaid
                                                     left join kullanici k on k.id = a2.kullaniciid
                                                     left join musteri m2 on k.musteriid = m2.id
                                                     where a2.giristarihi between " + ilkTarih.ToSqlDateString() + " and " + sonTarih.ToSqlDateString() + " " + SilinmisFiltre("a2", false) + " ");
            GridDoldur(grdAnket, dtye.Tables[0], "tabAnket", typeof(Anket));
            grdAnket.puMenuGridControl.ClearLinks();
            splashScreenManager1.CloseWaitForm();
        }

        /// <summary>
        /// Loads health records by record date. The two grouped subqueries join symptom and
        /// diagnosis names with commas, so each crmsaglik row appears once no matter how many
        /// symptoms or diagnoses it has.
        /// </summary>
        void TabSaglikDoldur(DateTime ilkTarih, DateTime sonTarih)
        {
            splashScreenManager1.ShowWaitForm();
            grdSaglik.gvListe.Columns.Clear();
            if (lkpKayitTuru.EditValue == null)
            {
                splashScreenManager1.CloseWaitForm();
                return;
            }
            DataSet dtye = staticbag.DataSetAl(@"select c.id, c.kayittarih as kayittarihi ,m.ad as misafiradi , m.soyadi as misafirsoyadi , o.adi as odaadi ,teshis.teshisler as teshisler ,
                                                       semptom.semptomlar as semptomlar , ck.adi as kurumadi , m2.adsoyadigin as kullaniciadsoyad , c.silinmis   from crmsaglik c 
                                                       left join (select string_agg(cs.adi,',') as semptomlar , c.crmsaglikid as saglikid from crmsagliksemptom c 
                                                       left join crmsemptom cs on cs.id = c.crmsemptomid 
                                                       group by c.crmsaglikid ) as semptom on semptom.saglikid = c.id 
                                                       left join (select string_agg(ct.adi,',') as teshisler, cst.crmsaglikid as crmsaglikid from crmsaglikteshis cst
                                                       left join crmteshis ct on ct.id = cst.crmteshisid 
                                                       group  by cst.crmsaglikid) as teshis on teshis.crmsaglikid = c.id 
                                                       left join musteri m on m.id  = c.musteriid  
                                                       left join oda o on o.id = c.odaid
                                                       left join crmkurum ck on ck.id = c.crmkurumid
                                                       left join kullanici klnc on klnc.id =c.kullaniciid
                                                       left join musteri m2 on m2.id = klnc.musteriid 
                                                      where c.kayittarih between " + ilkTarih.ToSqlDateString() + " and " + sonTarih.ToSqlDateString() + " " + SilinmisFiltre("c", false) + " ");
            GridDoldur(grdSaglik, dtye.Tables[0], "tabSaglik", typeof(CrmSaglik));
            grdSaglik.puMenuGridControl.ClearLinks();
            splashScreenManager1.CloseWaitForm();
        }
        /// <summary>
        /// Loads complaint records by record date, with the guest name from musteri and the
        /// complaint and request names from sikayet and talep.
        /// </summary>
        void TabReklamasyonDoldur(DateTime ilkTarih, DateTime sonTarih)
        {
            splashScreenManager1.ShowWaitForm();
            grdReklamasyon.gvListe.Columns.Clear();
            if (lkpKayitTuru.EditValue == null)
            {
                splashScreenManager1.CloseWaitForm();
                return;
            }
            string qry = @"select r.id , r.kayittarihi as ktar  , r.kayitzaman as kzam , o.adi as odaadi , m.adsoyadigin as mad  , s.adi as sadi , t.adi as tadi , r.aciklama as acklm
                            , r.silinmis as sil from reklamasyon r 
                            left join oda o on o.id = r.odaid 
                            left join musteri m on m.id = r.musteriid 
                            left join kullanici k on k.id = r.kullaniciid 
                            left join musteri mklnc on mklnc.id = k.musteriid 
                            left join sikayet s on s.id = r.sikayetid 
                            left join talep t on t.id = r.talepid
                            where r.kayittarihi between " + ilkTarih.ToSqlDateString() + " and " + sonTarih.ToSqlDateString() + " " + SilinmisFiltre("r", false) + "";
            DataSet dtye = staticbag.DataSetAl(qry);
            GridDoldur(grdReklamasyon, dtye.Tables[0], "tabReklamasyon", typeof(Reklamasyon));
            grdReklamasyon.puMenuGridControl.ClearLinks();
            splashScreenManager1.CloseWaitForm();
        }
        /// <summary>
        /// Builds the deleted-record clause appended after a WHERE condition, so it starts with
        /// "and" or is empty. With name "r": mode 1 gives "and r.silinmis = false ", mode 2 gives
        /// "and r.silinmis = true ", and mode 3 gives "".
        /// </summary>
        string SilinmisFiltre(string name, bool mgb = false)
        {
            string silinmisFiltre = "";
            if (Convert.ToInt32(lkpKayitTuru.EditValue) == 1)
            {
                silinmisFiltre = "and " + name + ".silinmis = false ";
            }
            else if (Convert.ToInt32(lkpKayitTuru.EditValue) == 2)
            {
                silinmisFiltre = "and " + name + ".silinmis = true ";
            }
            // For MGB, mode 1 also requires the parent to be undeleted ("and csira.silinmis =
            // false and cana.silinmis = false "), while mode 2 replaces the whole clause so that a
            // row matches when either the line or its parent is deleted.
            if (mgb)
            {
                if (Convert.ToInt32(lkpKayitTuru.EditValue) == 1)
                {
                    silinmisFiltre += "and cana.silinmis = false ";
                }
                else if (Convert.ToInt32(lkpKayitTuru.EditValue) == 2)
                {
                    silinmisFiltre = "and (" + name + ".silinmis = true or cana.silinmis = true) ";
                }
            }

            return silinmisFiltre;
        }

        /// <summary>
        /// Assigns VisibleIndex in list order, and an entry equal to "Silinmis" is sent to index
        /// 999. The counter also advances for names the view lacks, so for {"id", "no", "formno"}
        /// with "no" absent, id gets 0 and formno gets 2.
        /// </summary>
        void GridKolonDiz(VelrevexGridControl grd, List<string> kolonAdlari)
        {
            int index = 0;
            foreach (var item in kolonAdlari)
            {
                if (item == "Silinmis")
                {
                    grd.gvListe.Columns.ColumnByFieldName(item).VisibleIndex = 999;
                }
                else
                {
                    if (grd.gvListe.Columns[item] != null)
                        grd.gvListe.Columns.ColumnByFieldName(item).VisibleIndex = index;
                    index += 1;
                }
            }
            // Any listed column whose caption is still empty at this point is hidden; this runs
            // before the caption methods, which come later in GridDoldur.
            foreach (GridColumn gridColumn in grd.gvListe.Columns.ToList())
            {
                if (kolonAdlari.Contains(gridColumn.FieldName) && gridColumn.Caption == "")
                    gridColumn.Visible = false;
            }
        }


        /// <summary>
        /// Sets the caption only when the view has that field, so names missing from a query are
        /// skipped instead of throwing.
        /// </summary>
        public void SetColCaption(GridView gridView, string fieldName, string CaptionName)
        {
            if (gridView.Columns[fieldName] != null)
            {
                gridView.Columns[fieldName].Caption = CaptionName;
            }
        }
        public void tabAnketSetCaptions(VelrevexGridControl grd)
        {
            SetColCaption(grd.gvListe, "id", "Id");
            SetColCaption(grd.gvListe, "temid", "Tema Id");
            SetColCaption(grd.gvListe, "no", "No");
            SetColCaption(grd.gvListe, "formno", "Form No");
            SetColCaption(grd.gvListe, "temaadi", "Tema Adı");
            SetColCaption(grd.gvListe, "giristarihi", "Giriş Tarihi");
            SetColCaption(grd.gvListe, "giriszaman", "Giriş Zaman");
            SetColCaption(grd.gvListe, "misafirad", "Misafir Adı");
            SetColCaption(grd.gvListe, "misafirsoyad", "Misafir Soyadı");
            SetColCaption(grd.gvListe, "odaadi", "Oda Adı");
            SetColCaption(grd.gvListe, "crmodaadi", "Crm Oda Adı");
            SetColCaption(grd.gvListe, "crmodamisafir", "Crm Misafir Adı");
            SetColCaption(grd.gvListe, "kullaniciadi", "Kullanıcı Adı");
            SetColCaption(grd.gvListe, "silinmis", "Silinmiş");
            // These two lines use ColumnByFieldName without a null check, so they assume the "id"
            // and "temid" columns exist once the survey data is bound.
            grd.gvListe.Columns.ColumnByFieldName("id").Visible = false;
            grd.gvListe.Columns.ColumnByFieldName("temid").Visible = false;
        }
        public void tabAlacarteSetCaptions(VelrevexGridControl grd)
        {
            SetColCaption(grd.gvListe, "id", "Id");
            SetColCaption(grd.gvListe, "rezervasyontarih", "Rezervasyon Tarihi");
            SetColCaption(grd.gvListe, "rezervasyonad", "Ad");
            SetColCaption(grd.gvListe, "rezervasyonsoyad", "Soyad");
            SetColCaption(grd.gvListe, "restoran", "Resroran");
            SetColCaption(grd.gvListe, "saat", "Saat");
            SetColCaption(grd.gvListe, "saat", "Saat");
            SetColCaption(grd.gvListe, "masa", "Masa");
            SetColCaption(grd.gvListe, "oda", "Oda No");
            SetColCaption(grd.gvListe, "crmda", "Crm Oda NO");
            SetColCaption(grd.gvListe, "crmdaadi", "Crm Oda Adı");
            SetColCaption(grd.gvListe, "pax", "Pax");
            SetColCaption(grd.gvListe, "child", "Child");
            SetColCaption(grd.gvListe, "free", "Free");
            SetColCaption(grd.gvListe, "bebek", "Bebek");
            SetColCaption(grd.gvListe, "aciklama", "Açıklama");
            SetColCaption(grd.gvListe, "silinmenedeni", "Silinme Nedeni");
            SetColCaption(grd.gvListe, "silinmeaciklama", "Silinme Açıklama");
            SetColCaption(grd.gvListe, "kullaniciadi", "Kullanıcı Adı");
            SetColCaption(grd.gvListe, "kayittarihi", "Kayıt Tarihi");
            SetColCaption(grd.gvListe, "kayitsaati", "Kayıt Saati");
            SetColCaption(grd.gvListe, "silinmis", "Silinmiş");
            grd.gvListe.Columns.ColumnByFieldName("id").Visible = false;
        }
        public void tabSaglikSetCaptions(VelrevexGridControl grd)
        {
            SetColCaption(grd.gvListe, "id", "Id");
            SetColCaption(grd.gvListe, "kayittarihi", "Kayıt Tarihi");
            SetColCaption(grd.gvListe, "misafiradi", "Misafir Adı");
            SetColCaption(grd.gvListe, "misafirsoyadi", "Misafir Soyadı");
            SetColCaption(grd.gvListe, "odaadi", "Oda Adı");
            SetColCaption(grd.gvListe, "teshisler", "Teşhisler");
            SetColCaption(grd.gvListe, "semptomlar", "Semptomlar");
            SetColCaption(grd.gvListe, "kurumadi", "Kurum Adı");
            SetColCaption(grd.gvListe, "kullaniciadsoyad", "Kullanıcı Ad Soyad");
            SetColCaption(grd.gvListe, "silinmis", "Silinmiş");
            grd.gvListe.Columns.ColumnByFieldName("id").Visible = false;
        }
        /// <summary>
        /// canaid is hidden along with id; the double-click handler reads it from the data row, not
        /// from a visible column.
        /// </summary>
        public void tabMgbSetCaption(VelrevexGridControl grd)
        {
            SetColCaption(grd.gvListe, "id", "Id");
            SetColCaption(grd.gvListe, "canaid", "CrmYorumAnaId");
            SetColCaption(grd.gvListe, "anakayit", "Yorum Ana Kayit Tarihi");
            SetColCaption(grd.gvListe, "mstrad", "Misafir Ad");
            SetColCaption(grd.gvListe, "mstrsoyad", "Misafir Soyad");
            SetColCaption(grd.gvListe, "odaadi", "Oda Adı");
            SetColCaption(grd.gvListe, "crmodakodu", "Crm Oda Kodu");
            SetColCaption(grd.gvListe, "crmodaadi", "Crm Oda Miasfir Adı");
            SetColCaption(grd.gvListe, "kaynakadi", "Kaynak");
            SetColCaption(grd.gvListe, "depadi", "Departman");
            SetColCaption(grd.gvListe, "biladi", "Bildirim");
            SetColCaption(grd.gvListe, "onemadi", "Önem");
            SetColCaption(grd.gvListe, "siragirtar", "Satir Kayit Tarihi");
            SetColCaption(grd.gvListe, "siragirzam", "Satir Kayıt Zamanı");
            SetColCaption(grd.gvListe, "bilacik", "Bildirim Açıklaması");
            SetColCaption(grd.gvListe, "biltar", "Bildirim Tarihi");
            SetColCaption(grd.gvListe, "bilzam", "Bildirim Zamanı");
            SetColCaption(grd.gvListe, "gacik", "Geri Dönüş Açıklama");
            SetColCaption(grd.gvListe, "gtar", "Geri Dönüş Tarih");
            SetColCaption(grd.gvListe, "gzam", "Geri Dönüş Zaman");
            SetColCaption(grd.gvListe, "sac", "Sonuc Açıklama");
            SetColCaption(grd.gvListe, "star", "Sonuç Tarih");
            SetColCaption(grd.gvListe, "szam", "Sonuç Zaman");
            SetColCaption(grd.gvListe, "dadi", "Durum Adı");
            SetColCaption(grd.gvListe, "dtarih", "Durum Tarih");
            SetColCaption(grd.gvListe, "dzam", "Durum Zaman");
            SetColCaption(grd.gvListe, "klncads", "Kullanıcı Adı");
            SetColCaption(grd.gvListe, "csil", "Ana Silinmiş");
            SetColCaption(grd.gvListe, "cssil", "Sıra Silinmiş");
            grd.gvListe.Columns.ColumnByFieldName("id").Visible = false;
            grd.gvListe.Columns.ColumnByFieldName("canaid").Visible = false;
        }
        public void tabReklamasyonSetCaption(VelrevexGridControl grd)
        {
            SetColCaption(grd.gvListe, "id", "Id");
            SetColCaption(grd.gvListe, "ktar", "Kayıt Tarihi");
            SetColCaption(grd.gvListe, "kzam", "Kayıt Zamanı");
            SetColCaption(grd.gvListe, "odaadi", "Oda Adı");
            SetColCaption(grd.gvListe, "mad", "Misafir Adı");
            SetColCaption(grd.gvListe, "sadi", "Şikayet");
            SetColCaption(grd.gvListe, "tadi", "Talep");
            SetColCaption(grd.gvListe, "acklm", "Açıklama");
            SetColCaption(grd.gvListe, "sil", "Silinmiş");
            grd.gvListe.Columns.ColumnByFieldName("id").Visible = false;
        }
        /// <summary>
        /// Unlike the other caption methods, this one hides no column, so every event field stays
        /// visible.
        /// </summary>
        public void crmEventSetCaption(VelrevexGridControl grd)
        {
            SetColCaption(grd.gvListe, "id", "Id");
            SetColCaption(grd.gvListe, "sirano", "Sıra No");
            SetColCaption(grd.gvListe, "aciklama", "Açıklama");
            SetColCaption(grd.gvListe, "bilkul", "Bildiren Kullanıcı");
            SetColCaption(grd.gvListe, "sorkul", "Sorumlu Kullanıcı");
            SetColCaption(grd.gvListe, "bildep", "Bildiren Departman");
            SetColCaption(grd.gvListe, "sordep", "Sorumlu departman");
            SetColCaption(grd.gvListe, "sil", "Silinmiş");
        }
        public void tabAnketKolonDiz(VelrevexGridControl grd)
        {
            GridKolonDiz(grd, new List<string> { "id", "no", "formno", "temaadi", "giristarihi", "giriszaman", "misafirad", "misafirsoyad", "odaadi", "crmodaadi", "crmodamisafir", "kullaniciadi", "silinmis" });
        }
        /// <summary>
        /// Runs the column ordering for the tab key, binds the data through a new Glink whose
        /// template code and default edit model come from tabAdi and Model, then refreshes the
        /// grid, makes it read-only and applies the captions. The same key string drives both the
        /// ordering branch and the caption branch, so a new tab needs an entry in both.
        /// </summary>
        void GridDoldur(VelrevexGridControl grd, object dataSource, string tabAdi, Type Model = null)
        {
            if (tabAdi == "tabAnket")
            {
                tabAnketKolonDiz(grd);
            }
            if (tabAdi == "tabAlacarte")
            {
                GridKolonDiz(grd, new List<string> { "id", "rezervasyontarih", "rezervasyonad", "rezervasyonsoyad", "restoran", "saat", "masa", "oda", "crmda", "crmdaadi", "pax", "child", "free", "bebek", "aciklama", "silinmenedeni", "silinmeaciklama", "kullaniciadi", "kayittarihi", "kayitsaati", "silinmis" });
            }
            if (tabAdi == "tabSaglik")
            {
                GridKolonDiz(grd, new List<string> { "id", "kayittarihi", "misafiradi", "misafirsoyadi", "odaadi", "teshisler", "semptomlar", "kurumadi", "kullaniciadsoyad", "silinmis" });
            }
            if (tabAdi == "tabMgb")
            {
                GridKolonDiz(grd, new List<string> { "id","canaid", "anakayit", "mstrad", "mstrsoyad", "odaadi", "crmodakodu", "crmodaadi", "kaynakadi", "depadi", "biladi", "onemadi", "siragirtar", "siragirzam", "bilacik", "biltar", "bilzam", "gacik", "gtar", "gzam", "sac", "star", "szam", "dadi", "dtarih", "dzam", "klncads", "csil", "cssil" });
            }
            if (tabAdi == "tabReklamasyon")
            {
                GridKolonDiz(grd, new List<string> { "id", "ktar", "kzam", "mad", "odaadi", "sadi", "tadi", "acklm", "sil" });
            }
            if (tabAdi == "crmEvent")
            {
                GridKolonDiz(grd, new List<string> { "sirano", "aciklama", "bilkul", "sorkul", "bildep", "sordep", "sil" });
            }
            // A new EndGrouping handler is attached on each call, and every handler expands all
            // groups once grouping finishes.
            grd.gvListe.EndGrouping += new EventHandler((sender, e) => { grd.gvListe.ExpandAllGroups(); });
            GridBestFit(grd);
            grd.gvListe.OptionsView.ShowGroupPanel = true;
            // DIsl is built with the IEdit interface and the model type passed in, for example
            // typeof(CrmYorumSira) for the MGB tab.
            grd.Glink = new LinkIlist() { CiktiTaslakKodu = tabAdi, DataSource = dataSource, defaultislem = new DIsl(typeof(IEdit), Model, null), mergefield = null };
            grd.RefreshDataSource();
            // ReadOnly and Editable are set after the refresh, so the rebound view is not
            // editable.
            grd.gvListe.OptionsBehavior.ReadOnly = true;
            grd.gvListe.OptionsBehavior.Editable = false;
            (grdEvent.DefaultView as GridView).OptionsView.ShowGroupPanel = false;
            (grdEvent.DefaultView as GridView).BestFitColumns();

            if (tabAdi == "tabAnket")
            {
                tabAnketSetCaptions(grd);
            }
            if (tabAdi == "tabAlacarte")
            {
                tabAlacarteSetCaptions(grd);
            }
            if (tabAdi == "tabSaglik")
            {
                tabSaglikSetCaptions(grd);

            }
            if (tabAdi == "tabMgb")
            {
                tabMgbSetCaption(grd);
            }
            if (tabAdi == "tabReklamasyon")
            {
                tabReklamasyonSetCaption(grd);
            }
            if (tabAdi == "crmEvent")
            {
                crmEventSetCaption(grd);
            }

        }
        /// <summary>
        /// Opens the reservation detail for the focused row. Rows with id 0 are skipped, and a
        /// focused group row gives a null DataRowView and also stops here.
        /// </summary>
        private void GvListe_DoubleClick_Alacarte(object sender, EventArgs e)
        {
            var dr = grdAlacarte.gvListe.GetFocusedRow() as DataRowView;
            if (dr == null) return;
            var id = dr.Row.Field<int>("id");
            if(id != 0)
            Rezervasyon.DetayFormAc(id);
           
        }
        /// <summary>
        /// Opens the survey record form for the focused row, with the same null and zero-id guards
        /// used by the other tabs.
        /// </summary>
        private void GvListe_DoubleClick_Anket(object sender, EventArgs e)
        {
            var dr = grdAnket.gvListe.GetFocusedRow() as DataRowView;
            if (dr == null) return;
            var id = dr.Row.Field<int>("id");
            if (id != 0)
              Anket.FrmHrkFormAc(id);
        }
        private void Reklamasyon_GvListe_DoubleClick1(object sender, EventArgs e)
        {
            var dr = grdReklamasyon.gvListe.GetFocusedRow() as DataRowView;
            if (dr == null) return;
            var id = dr.Row.Field<int>("id");
            if (id != 0)
                Reklamasyon.FrmHrkFormAc(id);
        }
        private void Saglik_GvListe_DoubleClick(object sender, EventArgs e)
        {
            var dr = grdSaglik.gvListe.GetFocusedRow() as DataRowView;
            if (dr == null) return;
            var id = dr.Row.Field<int>("id");
            if (id != 0)
                CrmSaglik.FrmHrkFormAc(id);
        }

        /// <summary>
        /// Opens the parent comment record, using canaid instead of the line id, so lines that
        /// share a parent all open the same form.
        /// </summary>
        private void GvListe_DoubleClick(object sender, EventArgs e)
        {
            // Marks the grid's mouse event as not handled before the row lookup, so the grid's own
            // double-click processing continues.
            DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(grdMgb, e).Handled = false;

            var dr = grdMgb.gvListe.GetFocusedRow() as DataRowView;
            if (dr == null) return;
            var canaId = dr.Row.Field<int>("canaid");
            if(canaId != 0)
            CrmYorumAna.FrmHrkFormAc(canaId);
        }

        /// <summary>
        /// Sizes the main view's columns to their contents; GridDoldur calls this after ordering
        /// and before binding, and sizes the event grid separately.
        /// </summary>
        private void GridBestFit(VelrevexGridControl grd)
        {
                grd.gvListe.BestFitColumns();
        }

        /// <summary>
        /// The explicit interface member forwards to the form's own Show, so callers holding only
        /// an IRenvivelListForm can display this form.
        /// </summary>
        void IRenvivelListForm.Show() => Show();
    }
}
