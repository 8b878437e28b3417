/*
 * Shows rooms as scheduler resources and reservations as appointments in a DevExpress scheduler,
 * with key-driven searches that filter or focus the resource tree. Data-change notices arrive
 * through RamUpdateEt, which only raises a flag under InhRamUpdateLock. A two-second WinForms
 * timer started by TimerBaslat polls that flag and, when it is set, runs one RefreshData through
 * the scheduler manager, so many notices within one interval cause a single refresh. The timer's
 * running task and the closing flag share a second lock, which lets OnFormClosed stop the cycle
 * and wait for any refresh in flight before the base close runs. schedulerManager must be assigned
 * before LoadData, RefreshData or the guest search run, since each dereferences it.
 */
using Velrevex.Base;
using Velrevex.Base.DevTools;
using Velrevex.Base.DevTools.FrmBlokajRackDomain;
using Velrevex.Data.Model.Onburo;
using Velrevex.DesktopUtil;
using Velrevex.Interface;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Tile.ViewInfo;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTreeList.Nodes;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Velrevex.Onburo
{
    public partial class FrmBlokajRack : Velrevex.Base.Forms.BaseForm, Velrevex.Interface.IDataUpdateAlici
    {
        public Dictionary<Type, Type[]> CokInterlist;
        public object[] Runableparams;
        Velrevex.Base.DevTools.FrmBlokajRackDomain.SchedulerManager schedulerManager;
        private List<Velrevex.Data.Model.Onburo.Oda> odaTanimList;
        FrmBlokajRackDbManager frmBlokajRackDbManager = new FrmBlokajRackDbManager();

        /// <summary>
        /// Guards InhRamUpdate, which RamUpdateEt sets and the timer cycle clears, possibly from
        /// different threads.
        /// </summary>
        private object InhRamUpdateLock = new object();
        private bool InhRamUpdate = false;
        /// <summary>
        /// Set when the timer cycle consumes the flag and cleared after its refresh finishes, so
        /// the flag can be raised again meanwhile without being lost.
        /// </summary>
        private bool updateEdilecek = false;
        /// <summary>
        /// Holds the last refresh task so a new refresh is only started after the previous one has
        /// been awaited.
        /// </summary>
        private Task DataUptadeTask = null;


        /// <summary>
        /// Guards RamTimer_TickIslemlerTask and Kapaniyor together, so a tick cannot start new work
        /// after closing has begun.
        /// </summary>
        private object RumTimerIslemlerLock = new object();
        private Task RamTimer_TickIslemlerTask = null;
        /// <summary>
        /// Replaced by a new instance in TimerBaslat; the Tick handler is attached only there.
        /// </summary>
        System.Windows.Forms.Timer RamTimer = new System.Windows.Forms.Timer();
        bool Kapaniyor = false;
        private DevExpress.XtraScheduler.Appointment clipboardAppointment;
        DevExpress.XtraScheduler.AppointmentDependencyBaseCollection dependecyCollection = new DevExpress.XtraScheduler.AppointmentDependencyBaseCollection();
        private int selectedNodeId = 0;
        private bool isPlanningTemplate = false;

        private DevExpress.XtraBars.Navigation.AccordionControl accordionControl1;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer1;
        private DevExpress.XtraEditors.CheckedListBoxControl checkedListBoxControl1;
        private DevExpress.XtraEditors.SearchControl searchControl1;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer2;
        private DevExpress.XtraEditors.CheckedListBoxControl checkedListBoxControl2;
        private DevExpress.XtraEditors.SearchControl searchControl2;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer3;
        private DevExpress.XtraEditors.CheckedListBoxControl checkedListBoxControl3;
        private DevExpress.XtraEditors.SearchControl searchControl3;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer4;
        private DevExpress.XtraEditors.CheckedListBoxControl checkedListBoxControl4;
        private DevExpress.XtraEditors.SearchControl searchControl4;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement1;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement2;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement3;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement4;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement5;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement6;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement7;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraScheduler.SchedulerDataStorage schedulerDataStorage1;
        private DevExpress.XtraBars.Navigation.AccordionControlSeparator accordionControlSeparator1;
        private DevExpress.XtraBars.Navigation.AccordionControlSeparator accordionControlSeparator2;
        private DevExpress.XtraBars.Navigation.AccordionControlSeparator accordionControlSeparator3;
        private DevExpress.XtraBars.Navigation.AccordionControlSeparator accordionControlSeparator4;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.BindingSource rezViewerBindingSource;
        private System.Windows.Forms.BindingSource rezBindingSource;
        private DevExpress.XtraScheduler.UI.ResourcesTree resourcesTree1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraScheduler.SchedulerControl schedulerControl1;
        private DevExpress.XtraEditors.SimpleButton araBtn;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private DevExpress.XtraScheduler.Native.ResourceTreeColumn odaAdi;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel2;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        private Velrevex.Base.Components.UserContol.RezDetayUserControl rezDetayUserControl1;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarLargeButtonItem doluOdaFiltreBtn;
        private DevExpress.XtraBars.BarLargeButtonItem bosOdaFiltreBtn;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem4;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem5;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel3;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel3_Container;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Tile.TileView tileView1;
        private System.Windows.Forms.BindingSource katBindingSource;
        private DevExpress.XtraGrid.Columns.TileViewColumn colOda;
        private DevExpress.XtraGrid.Columns.TileViewColumn colKodu;
        private DevExpress.XtraGrid.Columns.TileViewColumn colAdi;
        private DevExpress.XtraGrid.Columns.TileViewColumn colPasif;
        private DevExpress.XtraGrid.Columns.TileViewColumn colSirketId;
        private DevExpress.XtraGrid.Columns.TileViewColumn colSirket;
        private DevExpress.XtraGrid.Columns.TileViewColumn colIzciId;
        private DevExpress.XtraGrid.Columns.TileViewColumn col_secili;
        private DevExpress.XtraGrid.Columns.TileViewColumn colId;
        private DevExpress.XtraGrid.Columns.TileViewColumn colGuncellemeTarihi;
        private DevExpress.XtraGrid.Columns.TileViewColumn colSilinmis;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarManager barManager2;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraScheduler.Native.ResourceTreeColumn odaKatAdi;
        private DevExpress.XtraScheduler.Native.ResourceTreeColumn odaKatId;
        private DevExpress.XtraScheduler.Native.ResourceTreeColumn odaTemizAdi;
        private DevExpress.XtraScheduler.Native.ResourceTreeColumn odaRenk;
        private DevExpress.XtraScheduler.Native.ResourceTreeColumn Id;
        private DevExpress.XtraScheduler.Native.ResourceTreeColumn renkSpace;
        private DevExpress.XtraBars.BarLargeButtonItem tumuFilterBtn;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit odaNoAraTxt;
        private DevExpress.XtraBars.BarButtonItem barButtonItem9;
        private DevExpress.XtraBars.BarButtonItem barButtonItem10;
        private DevExpress.XtraBars.BarButtonItem barButtonItem11;
        private DevExpress.XtraScheduler.Native.ResourceTreeColumn odaKonumAdi;
        private DevExpress.XtraBars.BarButtonItem buguneGitBarBtn;
        private System.Windows.Forms.Panel panel4;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit rezNoAraTxt;
        private DevExpress.XtraBars.BarButtonItem gitmesiBeklenenBarBtn;
        private DevExpress.XtraBars.BarButtonItem gelmesiBeklenenBarBtn;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.CheckBox includePmRoomsCb;
        private System.Windows.Forms.Panel panel6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit misafirAdiAraTextEdit;
        private System.Windows.Forms.Panel panel8;
        private Velrevex.Base.Components.DateEditRenvivel goToDateDateEdit;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private System.Windows.Forms.Panel panel7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private System.ComponentModel.IContainer components = null;

        public FrmBlokajRack()
        {
            // The designer setup must run first, since the following lines use the dock panels it
            // creates.
            InitializeComponent();

            ((Velrevex.DesktopUtil.RenvivelDock)base.GetDockPanel("Hataları")).Dpanel.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;

            this.Load += FrmBlokajRack_Load;
            this.Shown += FrmBlokajRack_Shown;

            dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            dockPanel1.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
        }

        private void FrmBlokajRack_Shown(object sender, EventArgs e)
        {
        }

        #region UI Events


        /// <summary>
        /// Jumps the scheduler to the typed date on Enter; the value goes through its string form
        /// and DateTime.Parse, so it is read with the current culture.
        /// </summary>
        private void GoToDateDateEdit_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // An empty editor is skipped so no parse of a null value is attempted.
                if (goToDateDateEdit.EditValue != null)
                {
                    schedulerControl1.GoToDate(DateTime.Parse(goToDateDateEdit.EditValue.ToString()));
                }
            }


        }

        /// <summary>
        /// MİSAFİR ADINA GÖRE ODA ARAMASI YAPMAYA YARAMAKTADIR
        /// </summary>
        private void MisafirAdiAraTextEdit_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Collects one filter clause per matching appointment, for example appointments in
                // resources 12 and 30 give "[Id]=12 Or [Id]=30".
                IList<string> AppIds = new List<string>();
                // Contains is an ordinal, case-sensitive substring test, so the typed text must
                // match the stored name's casing.
                var appsData = schedulerDataStorage1.Appointments.Items.Where(x => x.GetBlokajRackView().MusteriAdSoyad.Contains(misafirAdiAraTextEdit.Text)).ToList();
                // Checked-list filters are cleared first so only the guest-name filter applies.
                schedulerManager.ResourceRemoveAllFilters();
                foreach (var item in appsData)
                {
                    AppIds.Add("[Id]=" + item.ResourceId);
                }
                // A room holding several matching appointments repeats its clause, which does not
                // change the result of the Or expression.
                schedulerDataStorage1.Resources.Filter = String.Join(" Or ", AppIds);
            }
        }

        /// <summary>
        /// ODANIN NUMARASINA GÖRE ARAMA FONKSİYONU
        /// </summary>
        private void FrmBlokajRack_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Ctrl+O clears any resource filter and moves focus to the room number box; Modifiers
            // must be exactly Control, so Ctrl+Shift+O does not trigger it.
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.O)
            {
                schedulerDataStorage1.Resources.Filter = "";
                odaNoAraTxt.Text = "";
                odaNoAraTxt.Focus();
            }
        }

        /// <summary>
        /// ODANIN NUMARASINA GÖRE ARAMA FONKSİYONU
        /// </summary>
        private void OdaNoAraTxt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // The filter is cleared first so the search can find a room hidden by an earlier
                // filter.
                schedulerDataStorage1.Resources.Filter = "";
                resourcesTree1.FocusedNode = null;
                resourcesTree1.Focus();
                // Matches the odaAdi custom field exactly against the typed text; no partial match
                // is tried.
                var data = resourcesTree1.FindNodeByFieldValue("odaAdi", odaNoAraTxt.Text);
                if (data == null)
                {
                    Velrevex.Interface.GenelStaticler.UserMessages.MesajVer("Oda Bulunamadı", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Error);
                }
                // When nothing matched the message is shown and the focused node is left null.
                resourcesTree1.FocusedNode = data;


            }
        }

        /// <summary>
        /// Finds the first appointment whose reservation number equals the typed text exactly,
        /// scrolls to its start date and focuses its room.
        /// </summary>
        private void RezNoAraTxt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                var rezData = schedulerDataStorage1.Appointments.Items.Where(x => x.GetBlokajRackView().RezNo == rezNoAraTxt.Text).FirstOrDefault();
                if (rezData == null)
                {
                    Velrevex.Interface.GenelStaticler.UserMessages.MesajVer("Rezervasyon Bulunamadı", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Error);
                    return;
                }
                schedulerControl1.GoToDate(rezData.Start.Date);
                // The tree is searched by the Id field, which CreateRooms sets to the room's Id
                // through CreateResource.
                resourcesTree1.FocusedNode = resourcesTree1.FindNodeByFieldValue("Id", rezData.ResourceId);
            }
        }

        #endregion

        #region Data İşlemleri
        /// <summary>
        /// Builds one scheduler resource per room, copying lookup names from the in-memory cache
        /// into custom fields that the tree columns and the checked-list filters read.
        /// </summary>
        public void CreateRooms(Oda oda)
        {
            var resource = schedulerDataStorage1.Resources.CreateResource(oda.Id);
            resource.Caption = oda.Adi;
            resource.CustomFields["odaKonumId"] = oda.OdaKonumId;
            // The null-conditional makes a room without a matching location get a null name
            // instead of throwing.
            resource.CustomFields["odaKonumAdi"] = Velrevex.Interface.Data.ReadRam<OdaKonum>(x => x.Id == oda.OdaKonumId).FirstOrDefault()?.Adi.ToString();
            resource.CustomFields["odaAdi"] = oda.Adi;
            resource.CustomFields["odaTemiz"] = oda.OdaTemizId;
            // Rooms with no cleaning state, floor or colour id get an empty string rather than a
            // lookup.
            resource.CustomFields["odaTemizAdi"] = oda.OdaTemizId.HasValue ? Velrevex.Interface.Data.ReadRam<OdaTemiz>(x => x.Id == oda.OdaTemizId).FirstOrDefault().Adi.ToString() : "";
            // The colour is stored as the ARGB integer in string form, so a consumer must parse it
            // back to rebuild the Color.
            resource.CustomFields["odaRenk"] = oda.OdaTemizId.HasValue ? Velrevex.Interface.Data.ReadRam<OdaTemiz>(x => x.Id == oda.OdaTemizId).FirstOrDefault().ArkaPlanRengi.ToArgb().ToString() : "";
            resource.CustomFields["odaKatAdi"] = oda.KatId.HasValue ? Velrevex.Interface.Data.ReadRam<Kat>(x => x.Id == oda.KatId).FirstOrDefault().Adi.ToString() : "";
            resource.CustomFields["odaKatId"] = oda.KatId;
            resource.CustomFields["hayali"] = oda.Hayali;

            // Hayali is read with .Value, so every room passed in needs a non-null value; rooms
            // with true stay in storage but are hidden.
            if (oda.Hayali.Value)
            {
                resource.Visible = false;
            }

            schedulerDataStorage1.Resources.Add(resource);
        }

        /// <summary>
        /// Returns true when no item is checked, so an empty selection means no filter; otherwise
        /// true if the resource's field, as a string, equals any checked item's value as a string.
        /// </summary>
        public bool FilterMethod(DevExpress.XtraScheduler.Resource resource, string field, DevExpress.XtraEditors.BaseCheckedListBoxControl.CheckedItemCollection selectedItemCollection)
        {
            bool isValid = false;
            if (selectedItemCollection.Count > 0)
            {
                foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in selectedItemCollection)
                {
                    // String comparison lets an int custom field match a checked value of another
                    // type; for example field odaKatId holding 3 with items 2 and 3 checked gives
                    // true.
                    if (resource.CustomFields[field].ToString() == item.Value.ToString())
                    {
                        isValid = true;
                    }
                }
                return isValid;
            }
            else
            {
                isValid = true;
                return isValid;
            }
        }
        #endregion



        #region RamUdpate




        public void RamTopluUpdateEt()
        {

        }
        /// <summary>
        /// One reservation can span several appointments, so every appointment whose StatusKey
        /// holds a Rez with that Id is removed.
        /// </summary>
        public void RemoveAppointments(int rezId)
        {

            // StatusKey is cast straight to Rez, so each appointment in storage must carry a Rez
            // there; ToList snapshots the matches before the collection is changed.
            var rez = schedulerDataStorage1.Appointments.Items.Where(x => Convert.ToInt32(((Rez)x.StatusKey).Id) == rezId).ToList();
            foreach (var item in rez)
            {
                schedulerDataStorage1.Appointments.Remove(item);
            }

        }

        public void RemoveAppointmentById(string apptId)
        {
            // Ids are compared by their string forms, and only the first match is removed.
            var apptData = schedulerDataStorage1.Appointments.Items.Where(x => x.Id.ToString() == apptId.ToString()).FirstOrDefault();
            schedulerDataStorage1.Appointments.Remove(apptData);
        }

        /// <summary>
        /// Records that a Rez, Oda or Teknik change happened by setting InhRamUpdate; the changed
        /// objects are not applied here, and the next timer cycle refreshes everything.
        /// </summary>
        public void RamUpdateEt<T>(RamTekUpdate<T> tek) where T : EnBaseModel
        {
            lock (InhRamUpdateLock)
            {
                // Once the flag is set, further notices are ignored until the timer cycle clears
                // it, which is what collapses bursts into one refresh.
                if (InhRamUpdate == false)
                {
                    // The switch uses the type's simple name, so any model class named Rez, Oda or
                    // Teknik matches, and other types leave the flag untouched.
                    switch (typeof(T).Name)
                    {
                        case "Rez":

                            var YeniRez = tek.Yeniobj as Rez;
                            var EskiRez = tek.Eskiobj as Rez;

                            InhRamUpdate = true;


                            break;
                        case "Oda":

                            InhRamUpdate = true;

                            break;
                        case "Teknik":

                            InhRamUpdate = true;

                            break;
                    }
                }
            }
        }
        /// <summary>
        /// One timer cycle: stops the timer, moves a pending flag into updateEdilecek, and runs one
        /// refresh after any earlier refresh has finished.
        /// </summary>
        private async Task RamTimer_TickIslemler()
        {
            // Called from a thread-pool thread, so stopping the timer is marshalled to the UI
            // thread, and skipped if the window handle does not exist yet.
            if (IsHandleCreated == true)
            {
                Invoke((MethodInvoker)(() =>
                {
                    RamTimer.Stop();
                }));
            }

            // Swapping the flag under the lock means a notice arriving during the refresh raises
            // it again for the next cycle.
            lock (InhRamUpdateLock)
            {
                if (InhRamUpdate == true)
                {
                    InhRamUpdate = false;
                    updateEdilecek = true;
                }
            }
            if (updateEdilecek == true)
            {
                // Moves the remaining work off the calling context before awaiting the refresh
                // tasks.
                await Task.Delay(1).ConfigureAwait(false);
                if (DataUptadeTask != null)
                {
                    await DataUptadeTask;

                    DataUptadeTask = null;
                }
                DataUptadeTask = bindListCheckUpdate();
                await DataUptadeTask;


                updateEdilecek = false;
            }
        }

        /// <summary>
        /// Has no await, so RefreshData runs synchronously and the returned task is already
        /// complete when it comes back.
        /// </summary>
        public async Task bindListCheckUpdate()
        {
            RefreshData();
        }

        /// <summary>
        /// Each tick waits for the previous cycle's task, then, if no other tick has replaced that
        /// task meanwhile and the form is not closing, starts a new cycle and restarts the timer.
        /// </summary>
        private async void RamTimer_Tick(object sender, EventArgs e)
        {
            #region Ram Güncelleme

            bool tekrar = true;
            // The continuation resumes on a thread-pool thread, which is why the timer restart
            // below goes through Invoke.
            await Task.Delay(1).ConfigureAwait(false);
            Task BeklenecekTask;
            lock (RumTimerIslemlerLock)
            {
                BeklenecekTask = RamTimer_TickIslemlerTask;
            }
            if (BeklenecekTask != null) await BeklenecekTask;
            lock (RumTimerIslemlerLock)
            {
                // If another tick stored a newer task while this one was waiting, this tick starts
                // nothing, so only one cycle is started per finished task.
                if (BeklenecekTask != RamTimer_TickIslemlerTask)
                {
                    tekrar = true;
                }
                else
                {
                    // Checked under the same lock that OnFormClosed uses to set it, so no new
                    // cycle can start after closing has begun.
                    if (Kapaniyor == false)
                    {
                        RamTimer_TickIslemlerTask = RamTimer_TickIslemler();
                        Invoke((MethodInvoker)(() =>
                        {
                            RamTimer.Start();
                        }));
                    }
                    tekrar = false;
                }
            }
            #endregion
        }

        /// <summary>
        /// Must be called for the refresh polling to start; the timer created by the field
        /// initializer is replaced and never gets the handler.
        /// </summary>
        public void TimerBaslat()
        {
            RamTimer = new System.Windows.Forms.Timer();
            RamTimer.Tick += RamTimer_Tick;
            // Two seconds between polls, which also bounds how long a data change waits before it
            // shows.
            RamTimer.Interval = 2000;
            RamTimer.Enabled = true;
            RamTimer.Start();
        }
        #endregion



        /// <summary>
        /// Closing detaches the tick, marks the form as closing, stops the timer and waits for all
        /// running cycles before letting the base close proceed.
        /// </summary>
        protected async override void OnFormClosed(FormClosedEventArgs e)
        {
            // Detaching the handler first keeps ticks still queued on the UI thread from starting
            // new cycles.
            RamTimer.Tick -= RamTimer_Tick;
            await Task.Delay(1).ConfigureAwait(false);
            Task BeklenecekTask;
            lock (RumTimerIslemlerLock)
            {
                Kapaniyor = true;
                // The main form's Invoke is used because the code now runs on a thread-pool
                // thread.
                GenelStaticler.RForm.Invoke((MethodInvoker)(() =>
                {
                    RamTimer.Stop();
                }));
                BeklenecekTask = RamTimer_TickIslemlerTask;
            }
            if (BeklenecekTask != null) await BeklenecekTask;
            bool devam = true;
            // Re-reads the task field until it matches the task just awaited, so a cycle stored
            // while waiting is awaited too.
            while (devam == true)
            {
                lock (RumTimerIslemlerLock)
                {
                    if (BeklenecekTask != RamTimer_TickIslemlerTask) BeklenecekTask = RamTimer_TickIslemlerTask;
                    else BeklenecekTask = null;
                }
                if (BeklenecekTask != null) await BeklenecekTask;
                else devam = false;
            }
            // The rest runs on a thread-pool thread, so the base close is marshalled to the UI thread.
            GenelStaticler.RForm.Invoke((MethodInvoker)(() =>
            {
                base.OnFormClosed(e);
            }));
        }

        #region Mappings
        /// <summary>
        /// Maps each given name to an appointment custom field with the same name on both sides; an
        /// empty call adds nothing.
        /// </summary>
        public void ReservationMapping(params string[] map)
        {
            if (map.Count() > 0)
            {
                foreach (string kolon in map)
                {
                    DevExpress.XtraScheduler.AppointmentCustomFieldMapping mapping = new DevExpress.XtraScheduler.AppointmentCustomFieldMapping(kolon, kolon);
                    schedulerDataStorage1.Appointments.CustomFieldMappings.Add(mapping);
                }
            }
        }
        /// <summary>
        /// Same as ReservationMapping, but for resource custom fields.
        /// </summary>
        public void RoomMapping(params string[] map)
        {
            if (map.Count() > 0)
            {
                foreach (string kolon in map)
                {
                    var mapping = new DevExpress.XtraScheduler.ResourceCustomFieldMapping(kolon, kolon);
                    schedulerDataStorage1.Resources.CustomFieldMappings.Add(mapping);
                }
            }

        }

        #endregion

        #region Static Methods
        /// <summary>
        /// Reads both rooms and their locations from the cache and returns the new room's location,
        /// which is null if that location is not cached.
        /// </summary>
        public OdaKonum OdaKonumIdGetir(int eskiOdaId, int yeniOdaId)
        {
            Oda eskiOdaData = Velrevex.Interface.Data.ReadRam<Oda>(x => x.Id == eskiOdaId).FirstOrDefault();
            Oda yeniOdaData = Velrevex.Interface.Data.ReadRam<Oda>(x => x.Id == yeniOdaId).FirstOrDefault();
            OdaKonum eskiOdaKonum = Velrevex.Interface.Data.ReadRam<OdaKonum>(x => x.Id == eskiOdaData.OdaKonumId).FirstOrDefault();
            OdaKonum yeniOdaKonum = Velrevex.Interface.Data.ReadRam<OdaKonum>(x => x.Id == yeniOdaData.OdaKonumId).FirstOrDefault();
            return yeniOdaKonum;
        }
        #endregion

        /// <summary>
        /// Prepares the view and then loads all reservations, both on the calling thread, unlike
        /// RefreshData.
        /// </summary>
        public void LoadData()
        {
            schedulerManager.ViewHazirla();
            schedulerManager.TumRezervasyonlariGuncelle();
        }

        /// <summary>
        /// Prepares the view on the calling thread, then reloads reservations and refreshes the
        /// storage on the UI thread; any exception is caught and ignored, so the timer cycle
        /// carries on.
        /// </summary>
        public void RefreshData()
        {
            try
            {

                // Skips the refresh when the form or scheduler is being disposed, as happens once
                // closing has started.
                if (((this.Disposing || schedulerControl1 == null) || schedulerControl1.Disposing))
                { return; }

                schedulerManager.ViewHazirla();
                Invoke((MethodInvoker)(() =>
                {
                    // Checked again inside Invoke because disposal can begin between the first
                    // check and the marshalled call.
                    if (((this.Disposing || schedulerControl1 == null) || schedulerControl1.Disposing))
                    {
                        return;
                    }
                    schedulerManager.TumRezervasyonlariGuncelle();
                    schedulerDataStorage1.RefreshData();
                }));


            }
            catch (Exception) { }

        }
    }
}
