/*
 * Backs a group-reservation form over the Rez entity and keeps a grid of reservation rows in step
 * with in-memory data changes. Change notifications arrive through RamUpdateEt, which only raises
 * a shared flag for a reservation touching the front-office date, for any room change, or for the
 * date parameter. A two-second WinForms timer, started by TimerBaslat, consumes that flag in
 * RamTimer_TickIslemler. That pass reruns a SQL query off the UI thread, turns the rows into
 * SqlRezList objects and merges them into the bound list on the UI thread. The timer is stopped
 * while a pass runs and restarted by the tick afterwards. On close, a flag set under the timer
 * lock blocks new passes and the form waits for the running one.
 */
using Velrevex.Base.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Velrevex.Base.Components;
using Velrevex.Data.Context;
using Velrevex.Data.Context.baglanti;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using Velrevex.Data.Model.Ortak;
using System.Threading.Tasks;
using System.Data;
using Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other;
using Velrevex.DesktopUtil;
using DevExpress.XtraEditors;
using Velrevex.IoC;
using Ninject;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Velrevex.Base.Components.UserContol.FiyatUserControl;
using System.Collections;

namespace Velrevex.Onburo
{
    public partial class GrupRezForm : BaseTanimFormOzel, IEditForm, IDataUpdateAlici, IFiyatForm
    {
        /// <summary>
        /// Live list that every refresh merges into in place, so existing row objects are reused
        /// rather than replaced.
        /// </summary>
        BindingList<SqlRezList> bindInhRezList = new BindingList<SqlRezList>();
        System.Windows.Forms.Timer RamTimer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Guards RamTimer_TickIslemlerTask and Kapaniyor together, so a tick cannot schedule new
        /// work after closing has begun.
        /// </summary>
        object RumTimerIslemlerLock = new object();
        Task RamTimer_TickIslemlerTask = null;
        /// <summary>
        /// Changed only by onbParamOku, and only when the room-availability parameter reads "Oda"
        /// or "Konum".
        /// </summary>
        private ReferansNereden onbRefNereden = ReferansNereden.Nereoda;
        /// <summary>
        /// Reference date that RamUpdateEt compares reservation stay ranges against; onbParamOku
        /// can replace it.
        /// </summary>
        private DateTime onbTar = OnburoParams.OnburoTarihi;
        private bool Kapaniyor = false;
        private bool updateEdilecek = false;
        /// <summary>
        /// Pending-refresh flag set by RamUpdateEt and cleared by the timer pass; always read and
        /// written under ListeRamUpdateLock except for the reset right before a refresh.
        /// </summary>
        private bool ListeRamUpdate = false;
        object ListeRamUpdateLock = new object();
        /// <summary>
        /// Refresh currently running, kept so the next pass can wait for it before starting
        /// another.
        /// </summary>
        Task DataUptadeTask = null;
        List<Excel2GrupRez> listem = null;
        bool kaydetclose = false;
        BaseListeForm UpdateFormu = null;
        private IContainer components = null;
     
        string where = "";
        string sqlKolonText = "";
        Rez Rez;
        RezViewer RezView;
        private TextEditRenvivel rezNoTextEditRenvivel;
        private TextEditRenvivel rezKoduTextEditRenvivel;
        private TextEditRenvivel rezAdiTextEditRenvivel;
        private DateEditRenvivel rezCinTarihDateEditRenvivel;
        private DateEditRenvivel rezCoutTarihDateEditRenvivel;
        private ComboBoxEditRenvivel rezStatusComboBoxEditRenvivel;
        private ComboBoxEditRenvivel rezTipiComboBoxEditRenvivel;
        private ComboBoxEditRenvivel rezTuruComboBoxEditRenvivel;
        private DateEditRenvivel rezSatisTarihDateEditRenvivel;
        private TextEditRenvivel rezVoucherTextEditRenvivel;
        private DateEditRenvivel rezRezGrupDetayEkIslenmeTarihDateEditRenvivel;
        private DateEditRenvivel rezRezGrupDetayEkOpsiyonTarihDateEditRenvivel;
        private TextEdit rezRezGrupDetayEkAciklamaTextEdit;
        private LookUpEditRenvivel rezRezGrupDetayEkVipIdLookUpEditRenvivel;
        private LookUpEditRenvivel rezRezGrupDetayEkUlkeIdLookUpEditRenvivel;
        private PopupContainerEditRenvivel rezRezOzellikPopupContainerEditRenvivel;
        private LookUpEditRenvivel gecelemeAcentaIdLookUpEditRenvivel;
        private LookUpEditRenvivel gecelemePansiyonIdLookUpEditRenvivel;
        private LookUpEditRenvivel gecelemeGecelemeDetayEkOdemeIdLookUpEditRenvivel;
        private LookUpEditRenvivel gecelemeGecelemeDetayEkPazarIdLookUpEditRenvivel;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem ItemForrezNo;
        private LayoutControlItem ItemForrezAdi;
        private LayoutControlItem ItemForrezCinTarih;
        private LayoutControlItem ItemForrezCoutTarih;
        private LayoutControlItem ItemForrezStatus;
        private LayoutControlItem ItemForrezTuru;
        private LayoutControlItem ItemForrezVoucher;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlItem ItemForrezRezGrupDetayEkIslenmeTarih;
        private LayoutControlItem ItemForrezRezGrupDetayEkOpsiyonTarih;
        private LayoutControlItem ItemForrezRezGrupDetayEkAciklama;
        private LayoutControlItem ItemForrezRezGrupDetayEkVipId;
        private LayoutControlItem ItemForrezRezGrupDetayEkUlkeId;
        private LayoutControlItem ItemForgecelemeAcentaId;
        private LayoutControlItem ItemForgecelemePansiyonId;
        private LayoutControlItem ItemForgecelemeGecelemeDetayEkOdemeId;
        private LayoutControlItem ItemForgecelemeGecelemeDetayEkPazarId;
        private LayoutControlItem ItemForrezKodu;
        private LayoutControlItem ItemForrezTipi;
        private LayoutControlItem ItemForrezSatisTarih;
        private LayoutControlItem ItemForrezRezOzellik;
        private VelrevexGridControl rezTopluListeVelrevexGridControl;
        private BindingSource rezViewerBindingSource;
        private TabbedControlGroup tabbedControlGroup1;
        private LayoutControlGroup layoutControlGroup6;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControlItem ItemForrezTopluListe;
        private LayoutControlItem ItemForrezTumBilbordId;
        private ListeRackBaseUser rezGrupRezIdListeRackBaseUser;
        private LayoutControlItem ItemForrezGrupRezId;
        private LookUpEditRenvivel rezTumBilbordIdLookUpEditRenvivel;
        private LayoutControlGroup layoutControlGroup7;
        private SartTanim sartTanim1;
        private PeriyotListesi periyotListesi1;
        private RateListesi rateListesi1;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private RateAcentaListesi rateAcentaListesi1;
        private LayoutControlItem layoutControlItem4;
        private FiyatListesi fiyatListesi1;
        private LayoutControlItem layoutControlItem5;
        private PaketListesi paketListesi1;
        private LayoutControlItem layoutControlItem6;
        private PaketListesi paketListesi2;
        private LayoutControlItem layoutControlItem7;
        private SplitterItem splitterItem1;
        private LookUpEditRenvivel rezRateIdLookUpEditRenvivel;
        private LayoutControlItem ItemForrezRateId;
        private VelrevexGridControl gridyenirez;
        private LayoutControlGroup layoutControlGroup8;
        private LayoutControlItem layoutControlItem8;
        private VelrevexSimpleButton btnyapistir;
        private VelrevexSimpleButton btnrezolustur;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem10;
        private EmptySpaceItem emptySpaceItem1;
        private VelrevexLabel lbldurum;
        private LayoutControlItem layoutControlItem11;
        private VelrevexDataLayoutControl velrevexDataLayoutControl2;
        private RadioGroup listTipRadio;
        private LayoutControlGroup Root;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem layoutControlItem12;
        private PanelRenvivel panelRenvivel1;
        private LayoutControlItem layoutControlItem14;
        private SimpleButton TopluRezUpdate;
        private LayoutControlItem layoutControlItem16;
        private CheckEdit checkEdit1;
        private LayoutControlItem layoutControlItem15;
        private TextEditRenvivel textEdit1;
        private LayoutControlItem layoutControlItem17;
        VelrevexGridControl GridGrup = new VelrevexGridControl();

        public GrupRezForm()
        {
            Init();
        }
        protected override Type GetEntityType()
        {
            return typeof(Rez);
        }
        /// <summary>
        /// Navigation paths for loading a Rez; dotted entries reach nested navigations and are
        /// listed after their parents.
        /// </summary>
        protected override string[] GetIncler()
        {
            return new[] {"RezWeb","RezOzellik", "RezOzellik.Ozellik", "Gecelemeler", "Gecelemeler.GecelemeDetayEk"
                , "Foliolar", "Foliolar.Hareketler", "Foliolar.KaynakHareketler", "Foliolar.Hareketler.Depkod", "Foliolar.Hareketler.KaynakFolio",
                "Foliolar.Fatura", "Foliolar.Hareketler.Doviz", "Foliolar.Hareketler.Kdv",
                "RezDetayEk", "UpgradeHrkler", "TumBilbord", "TumBilbord.Bilbordlar", "TumBilbord.Bilbordlar.Gecelemeler",
                "TumBilbord.Bilbordlar.Gecelemeler.GecelemeDetayEk", "TumBilbord.Bilbordlar.BilbordFiyatKonumlar"

            };
        }
        public GrupRezForm(LinkIViewModel entity)
        {
            // zml1 spans the whole constructor and zml3 only AsenkronOku, each closed by bitir.
            var zml1 = new Velrevex.Interface.zamanla("rezaçiliyor");
            if (!base.DesignMode)
            {
                // The entity is stored before AsenkronOku runs, and Init (which builds the
                // controls) runs only after it.
                this.entity = entity;

              var zml3 = new Velrevex.Interface.zamanla("Asenkron oku");
                AsenkronOku();
                zml3.bitir();

            }

            Init();
            zml1.bitir();
        }
        public override void DataSourceAt()
        {
            // Binds the editor controls to the base view model through the designer binding
            // source.
            rezViewerBindingSource.DataSource = base.ViewModel;
        }


        /// <summary>
        /// Builds one T per DataTable row by reflection, filling only writable properties whose
        /// name matches a column exactly. For example, a row with RezId = 5 and a DBNull No gives
        /// RezId set to 5 through Convert.ChangeType and No set to null; properties with no
        /// matching column keep their defaults.
        /// </summary>
        public List<T> ConvertToList<T>(DataTable dt)
        {
            // Column names are collected once, so each property check is a plain list lookup.
            var columnNames = dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToList();
            var properties = typeof(T).GetProperties();
            return dt.AsEnumerable().Select(row =>
            {
                var objT = Activator.CreateInstance<T>();
                foreach (var pro in properties)
                {
                    if (!pro.CanWrite) continue;
                    if (columnNames.Contains(pro.Name))
                    {
                        var prope = objT.GetType().GetProperty(pro.Name);
                        pro.SetValue(objT, row[pro.Name] == DBNull.Value ? null : Convert.ChangeType(row[pro.Name], prope.PropertyType));
                    }
                }
                return objT;
            }).ToList();
        }


        private void Init()
        {

            InitializeComponent();
            // The grid's group panel is turned off before any data arrives.
            rezTopluListeVelrevexGridControl.gvListe.OptionsView.ShowGroupPanel = false;

            // Update wiring and the excluded-interface list are skipped in the designer; the event
            // hookups below run in both modes.
            if (!base.DesignMode)
            {
                //Editor upadetleri aç
                UpdateBagla();

                // UpdateBagla runs once now and again whenever UpdateEklemeler fires;
                // UpdateCıkarmalar is paired with UpdateCikar.
                UpdateEklemeler += UpdateBagla;

                UpdateCıkarmalar += UpdateCikar;

                CikmayacakMetodlar.Add(typeof(IEkle));
                CikmayacakMetodlar.Add(typeof(IExtraFolioAc));
                CikmayacakMetodlar.Add(typeof(IRoomChange));
                CikmayacakMetodlar.Add(typeof(IExtention));
                CikmayacakMetodlar.Add(typeof(IFiyatHesapla));
            }
            layoutControlGroup6.Showing += LayoutControlGroup6_Showing;
            this.tabbedControlGroup1.SelectedPageChanged += TabbedControlGroup1_SelectedPageChanged;


            this.Load += GrupRezForm_Load;
            this.FormClosed += GrupRezForm_FormClosed;
            this.FormClosing += GrupRezForm_FormClosing;
            btnrezolustur.Click += Btnrezolustur_Click;
            btnyapistir.Click += Btnyapistir_Click;

            // Only the new-reservation grid is made editable.
            gridyenirez.gvListe.OptionsBehavior.Editable = true;
            listTipRadio.EditValueChanged += ListTipRadio_EditValueChanged;
        }

        /// <summary>
        /// Merges into the form's own bound list; the list parameter must be the complete current
        /// result, because anything missing from it is removed.
        /// </summary>
        public void bindListCheckUpdate(List<SqlRezList> getList)
        {

            bindListCheckUpdateTek(bindInhRezList, getList);
        }
        /// <summary>
        /// Reconciles the bound list with a fresh query result keyed by RezId. Missing rows are
        /// added, and changed rows are updated in place. Rows absent from the fresh result are
        /// removed. Everything runs through Invoke, so the changes happen on the UI thread that
        /// owns the grid's binding.
        /// </summary>
        public void bindListCheckUpdateTek(BindingList<SqlRezList> bindSqlRezList, List<SqlRezList> filtreList)
        {

            // A form that is closing or disposed is skipped entirely, so a late refresh does
            // nothing instead of calling Invoke on a dead handle.
            if (!this.Disposing && !this.IsDisposed)
                this.Invoke((MethodInvoker)(() =>
                {
                    foreach (SqlRezList getYeniRez in filtreList)
                    {

                        // Duplicate RezIds in the bound list are not merged; only the first match
                        // is updated.
                        SqlRezList getRez = bindSqlRezList.Where(s => s.RezId == getYeniRez.RezId).FirstOrDefault();
                        if (getRez == null)
                        {
                            bindSqlRezList.Add(getYeniRez);
                        }
                        else
                        {
                            // A row is touched only when its reservation or room update timestamp
                            // differs; identical timestamps skip the per-property comparison.
                            if (getRez.rez_guncellemetarihi != getYeniRez.rez_guncellemetarihi || getRez.oda_guncellemetarihi != getYeniRez.oda_guncellemetarihi)
                            {
                                PropertyInfo[] properties = getYeniRez.GetType().GetProperties();
                                foreach (var property in properties)
                                {
                                    if (!property.CanWrite) continue;
                                    var yeni = property.GetValue(getYeniRez);
                                    var eski = getRez.GetType().GetProperty(property.Name).GetValue(getRez);
                                    // Values are compared by their string form, and a null old
                                    // value always counts as changed. For example, an old "3" and
                                    // a new 3 are treated as equal.
                                    if (eski == null || eski.ToString() != (yeni == null ? null : yeni.ToString()))
                                    {
                                        getRez.GetType().GetProperty(property.Name).SetValue(getRez, yeni);
                                        // A change notification is raised after each copied
                                        // property, using the literal name "aaa" as it stands.
                                        getRez.OnPropertyChanged("aaa");
                                    }
                                }
                            }

                        }
                    }

                    // Remove an item
                    var silinenkayıtlar = bindSqlRezList.Where(s => !filtreList.Select(x => x.RezId).Contains(s.RezId)).ToList();
                    // Rows whose RezId is absent from the fresh result are removed after the
                    // add/update pass; the ToList snapshot lets the binding list shrink while it
                    // is iterated.
                    foreach (var ele2 in silinenkayıtlar)
                    { bindSqlRezList.Remove(ele2); Console.WriteLine("Fazla kayıt çıkarıldı"); }

                }));

        }

        /// <summary>
        /// timer'i başlatır
        /// </summary>
        /// 
        public void TimerBaslat()
        {
            // A new timer replaces the field, so calling this twice leaves the earlier timer's
            // handler still attached to that old instance.
            RamTimer = new System.Windows.Forms.Timer();
            RamTimer.Tick += RamTimer_Tick;
            RamTimer.Interval = 2000;
            RamTimer.Enabled = true;
            RamTimer.Start();
        }

        /// <summary>
        /// Starts at most one processing pass at a time. It waits for the pass recorded at entry,
        /// then starts a new one only if no other tick replaced it meanwhile and the form is not
        /// closing.
        /// </summary>
        private async void RamTimer_Tick(object sender, EventArgs e)
        {
            bool tekrar = true;
            Task BeklenecekTask;

            // The current pass is read under the lock, but the await happens outside it, because
            // await is not allowed inside a lock.
            lock (RumTimerIslemlerLock)
            {
                BeklenecekTask = RamTimer_TickIslemlerTask;
            }


            if (BeklenecekTask != null)
                await BeklenecekTask;

            lock (RumTimerIslemlerLock)
            {
                // Another tick already scheduled a newer pass while this one waited, so this tick
                // starts nothing.
                if (BeklenecekTask != RamTimer_TickIslemlerTask)
                {
                    tekrar = true;
                }
                else
                {
                    // Kapaniyor is checked under the same lock OnFormClosed uses, so no pass can
                    // start after closing is flagged.
                    if (!Kapaniyor)
                    {
                        RamTimer_TickIslemlerTask = RamTimer_TickIslemler();
                        // The pass stops the timer first; restarting it here sets the next
                        // two-second wait.
                        this.Invoke((MethodInvoker)(() =>
                        {
                            RamTimer.Start();
                        }));
                    }
                    tekrar = false;
                }
            }
        }


        /// <summary>
        /// Called for each in-memory change and only decides whether a grid refresh is needed. Once
        /// the flag is set, further notifications return at once until a timer pass consumes it.
        /// </summary>
        public  void RamUpdateEt<T>(RamTekUpdate<T> tek) where T : EnBaseModel
        {
            lock (ListeRamUpdateLock)
            {
                if (ListeRamUpdate) return;

                switch (typeof(T).Name)
                {
                    case "Rez":
                        var yeniobj = tek.Yeniobj as Rez;
                        var eskiobj = tek.Eskiobj as Rez;

                        System.Console.WriteLine("Sinyal Rez No: " + yeniobj.No.ToString() + " Güncelleme Tar: " + yeniobj.GuncellemeTarihi.ToString());
                        // A reservation counts if its new or old stay range includes onbTar, both
                        // ends inclusive. For example, with onbTar on the 10th, a stay from the
                        // 8th to the 10th triggers a refresh, but one from the 11th to the 12th
                        // does not.
                        if ((yeniobj.CinTarih <= onbTar && yeniobj.CoutTarih >= onbTar) ||
                            (eskiobj != null && (eskiobj.CinTarih <= onbTar && eskiobj.CoutTarih >= onbTar)))
                        {
                            ListeRamUpdate = true;
                        }

                        break;
                    // Any room change triggers a refresh without checking dates.
                    case "Oda":

                        ListeRamUpdate = true;

                        break;
                    // Only the DetInhTar parameter matters: it is reread so later date checks use
                    // the new value, and then a refresh is flagged. Any other type name falls
                    // through with no effect.
                    case "OnbParam":
                        var params1 = tek.Yeniobj as OnbParam;
                        if (params1 != null && params1.Parametre == OnbParamTip.DetInhTar)
                        {
                            onbParamOku();
                            ListeRamUpdate = true;
                        }

                        break;
                }
            }
        }


        /// <summary>
        /// Reloads the reference date and the availability source from the in-memory parameter
        /// table.
        /// </summary>
        public void onbParamOku()
        {
            var det = Velrevex.Interface.Data.ReadRam<OnbParam>(x => x.Silinmis == false && x.Parametre == OnbParamTip.DetInhTar).FirstOrDefault();
            // With no undeleted DetInhTar row, onbTar falls back to a fixed early date.
            if (det == null)
                onbTar = new DateTime(1900, 1, 1);
            else
                onbTar = Convert.ToDateTime(det.Deger);

            // This lookup does not filter on Silinmis, unlike the date lookup above.
            var od = Velrevex.Interface.Data.ReadRam<OnbParam>(s => s.Parametre == OnbParamTip.OdaMusaitlik).FirstOrDefault();
            if (od != null)
            {
                // Values other than "Oda" or "Konum" leave onbRefNereden as it was.
                switch (od.Deger)
                {
                    case "Oda":
                        onbRefNereden = ReferansNereden.Oda;
                        break;
                    case "Konum":
                        onbRefNereden = ReferansNereden.Konum;
                        break;

                }


            }


        }





        /// <summary>
        /// One timer pass. It stops the timer, moves the pending flag into updateEdilecek under the
        /// lock, and, if set, waits for any earlier refresh before running a new one.
        /// </summary>
        private async Task RamTimer_TickIslemler()
        {

            // The stop is skipped when no window handle exists, since Invoke needs one.
            if (this.IsHandleCreated)
            {
                this.Invoke((MethodInvoker)(() =>
                {
                    RamTimer.Stop();
                }));
            }


            lock (ListeRamUpdateLock)
            {


                if (ListeRamUpdate == true)
                {
                    ListeRamUpdate = false;
                    updateEdilecek = true;
                }
            }

            if (updateEdilecek)
            {

                // ConfigureAwait(false) moves the rest of the pass off the UI thread, so the query
                // below does not block the form.
                await Task.Delay(1).ConfigureAwait(false);

                // A previous refresh still in flight is awaited first, so two merges never
                // overlap.
                if (DataUptadeTask != null)
                {
                    await DataUptadeTask;
                    DataUptadeTask = null;
                }

                // Notifications that arrived while waiting are dropped here, because the query
                // that follows already reflects them.
                ListeRamUpdate = false; // 2 saniye de hiç biri gelmezse bile en son update ettiğimiz halini almış olduk.
                // GridBindListeGuncelle contains no await, so it runs to completion on this pool
                // thread and returns an already finished task.
                DataUptadeTask = GridBindListeGuncelle();
                await DataUptadeTask;

                updateEdilecek = false;
            }

        }

        /// <summary>
        /// Stops the timer, flags closing under the timer lock so RamTimer_Tick schedules nothing
        /// new, calls the base handler, and then awaits any pass already running.
        /// </summary>
        protected override async void OnFormClosed(FormClosedEventArgs e)
        {
            if (this.IsHandleCreated)
            {
                this.Invoke((MethodInvoker)(() =>
                {
                    RamTimer.Stop();
                }));
            }
            lock (RumTimerIslemlerLock)
            {
                Kapaniyor = true;

            }
            base.OnFormClosed(e);
            if (RamTimer_TickIslemlerTask != null)
                await RamTimer_TickIslemlerTask;





        }

        protected override async void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
        }

        /// <summary>
        /// Runs the query text from sqlHazirla, converts the first result table to SqlRezList rows
        /// and merges them into the bound list. Any exception shows a generic retry message instead
        /// of propagating.
        /// </summary>
        public async Task GridBindListeGuncelle()
        {

            try
            {

                // Only Tables[0] of the returned set is used.
                DataSet gelenDt = Velrevex.Data.Context.baglanti.staticbag.DataSetAlExternalConnect(sqlHazirla());


                List<SqlRezList> listRezView = ConvertToList<SqlRezList>(gelenDt.Tables[0]);


                bindListCheckUpdate(listRezView);

                Console.WriteLine(this.Text);


            }
            catch
            {
                GenelStaticler.UserMessages.MesajVer("İşlem Sırasında Hata Oluştu. Lütfen Tekrar Deneyiniz.");
            }

        }

        /// <summary>
        /// Refreshes synchronously, because the refresh has no await, and then returns the live
        /// bound list itself; later merges keep changing the returned object.
        /// </summary>
        public IEnumerable<SqlRezList> getListe()
        {
            GridBindListeGuncelle();
            IEnumerable<SqlRezList> ret = new BindingList<SqlRezList>();
            // The BindingList created on the line above is replaced by the form's own list.
            ret = bindInhRezList;
            return ret;
        }
    }
}
