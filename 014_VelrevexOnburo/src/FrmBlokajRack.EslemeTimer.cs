/*
 * Drives a Gantt-style room rack in which rooms are scheduler resources and reservations are
 * appointments. setDefault configures the view, wires every handler and registers the custom field
 * mappings. SetAppointments fills the storage once, while TimerBaslat starts a two-second timer.
 * Each tick moves to the thread pool, waits for the previous tick's work and, when InhRamUpdate
 * has been raised, runs Refresh to rebuild every appointment, sending the storage swap back to the
 * UI thread. Closing sets Kapaniyor under the same lock the tick uses and waits for any running
 * tick work before the base close runs.
 */
using Velrevex.Base.DevTools;
using Velrevex.Base.DevTools.FrmBlokajRackDomain;
using Velrevex.Base.Forms;
using Velrevex.Data.Context.baglanti;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using DevExpress.Utils;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraScheduler.Native;
using DevExpress.XtraScheduler.UI;
using DevExpress.XtraTreeList;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Velrevex.Onburo
{
    public partial class FrmBlokajRack : BaseForm, IDataUpdateAlici
    {
        #region Id Eşlemeleri
        /// <summary>
        /// Registers one appointment custom field per name, using the same string as both the field
        /// name and the data member. An empty list adds nothing. setDefault passes nameof values,
        /// so renaming a member renames its field.
        /// </summary>
        public void ReservationMapping(params string[] map) // Rezervasyon Bilgileri
        {
            if (map.Count() > 0)
            {
                foreach (string item2 in map)
                {
                    AppointmentCustomFieldMapping maps = new AppointmentCustomFieldMapping(item2, item2);
                    schedulerDataStorage1.Appointments.CustomFieldMappings.Add(maps);
                }
            }
        }
        /// <summary>
        /// Resource counterpart of ReservationMapping: each name becomes a resource custom field
        /// mapped to the member of the same name.
        /// </summary>
        public void RoomMapping(params string[] map) // Room / oda Bilgileri
        {
            if (map.Count() > 0)
            {
                foreach (string item2 in map)
                {
                    ResourceCustomFieldMapping maps = new ResourceCustomFieldMapping(item2, item2);
                    schedulerDataStorage1.Resources.CustomFieldMappings.Add(maps);
                }
            }
        }
        #endregion
        #region OdaKonumIdGetir
        /// <summary>
        /// Looks up both rooms in the in-memory cache, then follows each room's OdaKonumId to its
        /// location, and returns the location of the room given by yeniOdaId.
        /// </summary>
        public OdaKonum OdaKonumIdGetir(int eskiOdaId, int yeniOdaId)
        {
            Oda eskiOdaData = Velrevex.Interface.Data.ReadRam<Oda>(x => x.Id == eskiOdaId).FirstOrDefault();
            Oda yeniOdaData = Velrevex.Interface.Data.ReadRam<Oda>(x => x.Id == yeniOdaId).FirstOrDefault();

            OdaKonum eskiKonumId = Velrevex.Interface.Data.ReadRam<OdaKonum>(x => x.Id == eskiOdaData.OdaKonumId).FirstOrDefault();
            
            OdaKonum yeniKonumId = Velrevex.Interface.Data.ReadRam<OdaKonum>(x=>x.Id == yeniOdaData.OdaKonumId).FirstOrDefault();
            return yeniKonumId;
        }
        #endregion
        #region TekGecelemeler
        /// <summary>
        /// Reads one reservation's nights straight from the database, oldest first, skipping
        /// deleted rows and rows whose day equals the fixed day excluded in the query.
        /// </summary>
        public List<Data.Model.Onburo.Geceleme> TekGecelemeler(int rezId)
        {
            string sql = "select id,odaid,gun from geceleme "+
                    "where silinmis=false AND gun!='1900-01-01' AND rezid=" + rezId.ToString() + " Order By gun Asc";
            DataSet ds = Velrevex.Data.Context.baglanti.staticbag.DataSetAl(sql);
            DataTable dt = ds.Tables[0];
            List<Data.Model.Onburo.Geceleme> RetList = new List<Data.Model.Onburo.Geceleme>();
            for (int i = 0; i<dt.Rows.Count; i++)
            {
                // Only RezId, Gun and OdaId are filled; the selected id column is not copied into
                // the model.
                Data.Model.Onburo.Geceleme GecelemeData = new Data.Model.Onburo.Geceleme();
                GecelemeData.RezId = rezId;
                GecelemeData.Gun = Convert.ToDateTime(dt.Rows[i]["gun"]);
                // A NULL odaid arrives as DBNull, whose ToString is empty, so such nights keep the
                // model's default OdaId instead of failing in Convert.ToInt32.
                if (!String.IsNullOrEmpty(dt.Rows[i]["odaid"].ToString()))
                {
                    GecelemeData.OdaId = Convert.ToInt32(dt.Rows[i]["odaid"]);
                }
                RetList.Add(GecelemeData);
            }
            return RetList;
        }
        /// <summary>
        /// In-memory counterpart of TekGecelemeler: the same deleted and excluded-day filter, with
        /// GenelStaticler.NullDay in place of the literal day, sorted by Gun.
        /// </summary>
        public IList<Data.Model.Onburo.Geceleme> TekGecelemelerRam(int rezId)
        {
            var liste = Velrevex.Interface.Data
                    .ReadRam<Data.Model.Onburo.Geceleme>(x => x.Silinmis == false
                        && x.Gun != GenelStaticler.NullDay && x.RezId==rezId).OrderBy(x=>x.Gun).ToList();

            return liste;
        }
        #endregion
        #region Timer
        /// <summary>
        /// Runs one tick's work. The timer is stopped before the first await, so the Start call
        /// that RamTimer_Tick makes right after this returns restarts the two-second countdown from
        /// this point.
        /// </summary>
        async Task RamTimer_TickIslemler()
        {
                // Invoke blocks this pool thread until the UI thread has stopped the timer; the
                // IsHandleCreated check keeps Invoke from throwing when the form has no window
                // handle.
                if (IsHandleCreated) Invoke((MethodInvoker)delegate
                {
                    RamTimer.Stop();
                });

            //Inh kod bloğu kontrolü
            lock (InhRamUpdateLock)
            {
                // Reading and resetting the flag under InhRamUpdateLock makes it a one-shot
                // request: a raise that arrives while the refresh below runs stays set and is
                // picked up by the next tick instead of being cleared by this one.
                if (InhRamUpdate == true)
                {
                    InhRamUpdate = false;
                    updateEdilecek = true;
                }
            }
            //Inh kod bloğu sonu

            if (updateEdilecek == true)
            {
                // Yields here, so the caller receives an incomplete task and the rest runs on a
                // pool thread, keeping RamTimer_Tick's lock and Start call from waiting on the
                // refresh.
                await Task.Delay(1).ConfigureAwait(false);
                if (DataUptadeTask != null)
                {
                    await DataUptadeTask; //altta başlatılan bu taskın bittiğini test eder, bitmedi ise burada kilitlenir.
                    DataUptadeTask = null;
                }
                // bindListCheckUpdate contains no await, so Refresh runs to completion during this
                // call and the returned task is already finished; any exception is stored in that
                // task and rethrown by the await below.
                DataUptadeTask = bindListCheckUpdate();//bu kod Tick süresi yavaşlayabilir
                await DataUptadeTask;

                // Cleared only after a refresh that did not throw; if Refresh throws,
                // updateEdilecek stays true and a later tick refreshes again.
                updateEdilecek = false;
            }
        }
        /// <summary>
        /// The body runs synchronously, and inside this class Refresh() binds to the form's own
        /// Refresh, the full rebuild, not Control.Refresh.
        /// </summary>
        public async Task bindListCheckUpdate()
        {
            Refresh();

        }
        /// <summary>
        /// Ticks are handled one after another: each handler waits for the task left by the
        /// previous tick, and only a handler that still sees that same task after waiting starts
        /// the next run. When two handlers wait on one task, only the first to take the lock starts
        /// work; the second finds the field replaced.
        /// </summary>
        private async void RamTimer_Tick(object sender, EventArgs e)
        {
            
            bool tekrar = true;
            // Moves the rest of the handler off the UI thread, so the waits and locks below never
            // hold up the message loop.
            await Task.Delay(1).ConfigureAwait(false);
            Task BeklenecekTask;
            lock (RumTimerIslemlerLock)
            {
                BeklenecekTask = RamTimer_TickIslemlerTask;
            }
            if (BeklenecekTask != null) await BeklenecekTask;
            lock (RumTimerIslemlerLock)
            {
                // A different task here means another handler already started the next run while
                // this one was waiting.
                if (BeklenecekTask != RamTimer_TickIslemlerTask)
                {
                    tekrar = true;
                }
                else
                {
                    // OnFormClosed sets Kapaniyor under this same lock, so once closing has begun
                    // no new run starts and the timer is not restarted.
                    if (!Kapaniyor)
                    {
                        // The call runs synchronously up to the first incomplete await in
                        // RamTimer_TickIslemler, including its Invoke that stops the timer, before
                        // the task is stored.
                        RamTimer_TickIslemlerTask = RamTimer_TickIslemler();
                            Invoke((MethodInvoker)delegate
                            {
                                // Restarting right after the stop made inside
                                // RamTimer_TickIslemler begins a fresh 2000 ms interval while the
                                // refresh may still be running; the next tick then waits on the
                                // stored task.
                                RamTimer.Start();
                            });
                    }
                    tekrar = false;
                }
            }




        }
        /// <summary>
        /// The timer ticks on the UI thread every 2000 ms; RamTimer_Tick moves its work to the pool
        /// at once.
        /// </summary>
        public void TimerBaslat()
        {
            RamTimer = new Timer();
            RamTimer.Tick += new EventHandler(RamTimer_Tick);
            RamTimer.Interval = 2000;
            RamTimer.Enabled = true;
            RamTimer.Start();
        }
        /// <summary>
        /// Holds back the base close until tick work has finished: after Kapaniyor is set no new
        /// run can start, but a run begun just before may have replaced RamTimer_TickIslemlerTask,
        /// so the loop keeps awaiting whichever task is current until a reread finds it unchanged.
        /// </summary>
        protected override async void OnFormClosed(FormClosedEventArgs e)
        {
            // Unsubscribing first means no further tick handlers begin; handlers already running
            // are covered by the lock and the loop below.
            RamTimer.Tick -= new EventHandler(RamTimer_Tick);
            var c = (Control)this;
            // Continues on a pool thread; from here the UI thread is reached only through
            // GenelStaticler.RForm.Invoke.
            await Task.Delay(1).ConfigureAwait(false);
            Task BeklenecekTask;
            lock (RumTimerIslemlerLock)
            {
                Kapaniyor = true;
                GenelStaticler.RForm.Invoke((MethodInvoker)delegate
                {
                    RamTimer.Stop();
                });
                BeklenecekTask = RamTimer_TickIslemlerTask;
            }
            if (BeklenecekTask != null) await BeklenecekTask;
            bool devam = true;
            while (devam == true)
            {
                lock (RumTimerIslemlerLock)
                {
                    // Example: the first await finishes task A, but a tick that got in before
                    // Kapaniyor was set stored task B; the loop awaits B, rereads, finds B still
                    // current and stops.
                    if (BeklenecekTask != RamTimer_TickIslemlerTask) BeklenecekTask = RamTimer_TickIslemlerTask; else BeklenecekTask = null;
                }
                if (BeklenecekTask != null) await BeklenecekTask; else devam = false;
            }
            // base.OnFormClosed runs back on the UI thread, only after every tick task seen above
            // has finished.
            GenelStaticler.RForm.Invoke((MethodInvoker)delegate
            {
                base.OnFormClosed(e);
            });
        }
        #endregion
        #region SetAppointment()
        /// <summary>
        /// Appends all reservations and their dependency links from schedulerManager without
        /// clearing the storage first; Refresh is the variant that clears and replaces.
        /// </summary>
        public void SetAppointments()
        {
            var globalCollect = new SchedulerManager.AppointmentsGroupModel();
            globalCollect = schedulerManager.CreateAllReservations();
            schedulerControl1.DataStorage.Appointments.AddRange(globalCollect.appointmentsArray);
            schedulerControl1.DataStorage.AppointmentDependencies.AddRange(globalCollect.appointmentsDependedArray);
        }
        #endregion

        #region Refresh()
        /// <summary>
        /// Rebuilds all reservations and dependencies from scratch. The new set is built before the
        /// storage is cleared, so the chart is empty only briefly. The storage update and RefreshData
        /// are marshalled to the UI thread. This method hides Control.Refresh, so calls made through a Control reference
        /// reach the base method instead.
        /// </summary>
        public void Refresh()
        {
                var globalCollect2 = new SchedulerManager.AppointmentsGroupModel();
                globalCollect2 = schedulerManager.CreateAllReservations();
            // When reached through the timer, the build above runs on a pool thread and does not
            // block the UI; Invoke then waits until the swap and RefreshData are done.
            Invoke((MethodInvoker)delegate
            {
                schedulerControl1.DataStorage.Appointments.Clear();
                schedulerControl1.DataStorage.AppointmentDependencies.Clear();
                schedulerControl1.DataStorage.Appointments.AddRange(globalCollect2.appointmentsArray);
                schedulerControl1.DataStorage.AppointmentDependencies.AddRange(globalCollect2.appointmentsDependedArray);
                schedulerControl1.RefreshData();
            });

        }
        #endregion
        #region SelectedChanged
        /// <summary>
        /// Opens the reservation edit form on a double-click over an appointment body or a cell
        /// bottom, only when exactly one appointment is selected; the Rez is taken from that
        /// appointment's StatusKey.
        /// </summary>
        private void SchedulerControl1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            SchedulerHitInfo info = schedulerControl1.ActiveView.ViewInfo.CalcHitInfo(e.Location, false);
            if (info.HitTest == SchedulerHitTest.AppointmentContent
                || info.HitTest == SchedulerHitTest.CellBottom)
            {
                SchedulerControl s = (SchedulerControl)sender;
                
                // Runparams carries a BasitParams and the option name also set as Secenek; Runable
                // is asked first for an IEdit on the Rez with this id, and Run is called only when
                // it returns true.
                RenvivelDxItem a = new RenvivelDxItem();
                a.Runableparams = new object[2];
                a.Runparams = new object[2];
                a.Runparams[0] = new BasitParams();
                a.Runparams[1] = "OzelForm";
                a.Secenek = "OzelForm";

                if (s.SelectedAppointments.Count == 1)
                {
                    var app = (Data.Model.Onburo.Rez)s.SelectedAppointments.FirstOrDefault().StatusKey;
                    // app?.Id is null when the selected appointment's StatusKey holds no Rez, and
                    // then nothing opens.
                    if (app?.Id != null)
                    {
                        var Runable = a.Runable(typeof(IEdit), Convert.ToInt32(app.Id), typeof(Data.Model.Onburo.Rez));
                        if (Runable)
                        {
                            a.Run(sender,typeof(IEdit), Convert.ToInt32(app.Id), typeof(Data.Model.Onburo.Rez));
                        }
                    }
                }
                
            }
        }
        /// <summary>
        /// Configures the scheduler once: date limits, Gantt layout, event handlers, custom field
        /// mappings and an 80-pixel base time scale. The row count is computed from
        /// schedulerControl1.Height at call time, so the control should already have its size.
        /// </summary>
        public void setDefault()
        {
            // Turns off the cross-thread access check. The timer path runs on thread-pool
            // threads.
            CheckForIllegalCrossThreadCalls = false;
            resourcesTree1.RowCellClick += ResourcesTree1_RowCellClick;
            
            schedulerControl1.Start = OnburoParams.OnburoTarihi;
            // Navigation is limited to 30 days before and 365 days after
            // OnburoParams.OnburoTarihi.
            schedulerControl1.LimitInterval.Start = OnburoParams.OnburoTarihi.AddDays(-30);
            schedulerControl1.LimitInterval.End = OnburoParams.OnburoTarihi.AddDays(365);
            // Rows per page use integer division of the control height: a 600-pixel control shows
            // 20 rows on a screen taller than 768 pixels and 15 otherwise.
            if (Screen.GetBounds(this).Height > 768)
            {
                schedulerControl1.GanttView.ResourcesPerPage = schedulerControl1.Height / 30;
            }
            else
            {
                schedulerControl1.GanttView.ResourcesPerPage = schedulerControl1.Height / 40;
            }
            schedulerControl1.GanttView.AppointmentDisplayOptions.AppointmentHeight = 5;
            schedulerControl1.GanttView.AppointmentDisplayOptions.PercentCompleteDisplayType = PercentCompleteDisplayType.Both;
            schedulerControl1.GanttView.AppointmentDisplayOptions.StretchAppointments = true;
            schedulerControl1.GanttView.CellsAutoHeightOptions.Enabled = true;
            schedulerControl1.OptionsView.ResourceHeaders.RotateCaption = false;
            schedulerControl1.GanttView.SelectionBar.Visible = false;
            schedulerControl1.GanttView.ShowResourceHeaders = false;
            schedulerControl1.GanttView.AppointmentDisplayOptions.SnapToCellsMode = AppointmentSnapToCellsMode.Never;
            schedulerControl1.GanttView.AppointmentDisplayOptions.EndTimeVisibility = AppointmentTimeVisibility.Never;
            schedulerControl1.OptionsCustomization.AllowAppointmentDelete = UsedAppointmentType.All;
            //appointments de load eden değişiklikleri günceller.
            schedulerDataStorage1.Appointments.AutoReload = true;
            schedulerControl1.MouseClick += SchedulerControl1_MouseClick;
            schedulerControl1.MouseDoubleClick += SchedulerControl1_MouseDoubleClick;
            schedulerControl1.AppointmentViewInfoCustomizing += SchedulerControl1_AppointmentViewInfoCustomizing1;
            schedulerControl1.AppointmentResized += SchedulerControl1_AppointmentResized1;
            schedulerControl1.AppointmentDrop += SchedulerControl1_AppointmentDrop;
            schedulerControl1.PopupMenuShowing += SchedulerControl1_PopupMenuShowing;
            schedulerControl1.AppointmentFlyoutShowing += SchedulerControl1_AppointmentFlyoutShowing1;
            schedulerControl1.EditAppointmentFormShowing += SchedulerControl1_EditAppointmentFormShowing;
            schedulerControl1.AllowAppointmentDelete += SchedulerControl1_AllowAppointmentDelete;
            schedulerControl1.CustomDrawAppointment += SchedulerControl1_CustomDrawAppointment;
            schedulerDataStorage1.AppointmentInserting += SchedulerDataStorage1_AppointmentInserting;
            schedulerControl1.CustomDrawDependency += SchedulerControl1_CustomDrawDependency;
            schedulerControl1.CustomDrawAppointmentBackground += SchedulerControl1_CustomDrawAppointmentBackground;
            schedulerControl1.InitAppointmentImages += SchedulerControl1_InitAppointmentImages;
            schedulerControl1.SelectedAppointments.CollectionChanged += SelectedAppointments_CollectionChanged;
            schedulerDataStorage1.FilterAppointment += SchedulerDataStorage1_FilterAppointment;
            schedulerControl1.CustomDrawTimeCell += SchedulerControl1_CustomDrawTimeCell; //veri girilmeyen alanları karartır.
            resourcesTree1.NodeCellStyle += ResourcesTree1_NodeCellStyle;
            schedulerControl1.CustomDrawDayHeader += SchedulerControl1_CustomDrawDayHeader;
            schedulerControl1.OptionsCustomization.AllowInplaceEditor = UsedAppointmentType.None;

            // Field keys come from nameof, so each key equals its member name, and string keys
            // used elsewhere, such as odaRenk, must stay in step with these members.
            RoomMapping(nameof(schedulerResourceMap.odaKonumId), nameof(schedulerResourceMap.odaKatAdi),
                nameof(schedulerResourceMap.odaKonumAdi), nameof(schedulerResourceMap.odaKatId),
                nameof(schedulerResourceMap.odaAdi), nameof(schedulerResourceMap.odaTemiz), nameof(schedulerResourceMap.odaTemizAdi),
                nameof(schedulerResourceMap.odaRenk));

            ReservationMapping(nameof(schedulerEventsMap.rezId), nameof(schedulerEventsMap.odaAdi),
                nameof(schedulerEventsMap.odaId), nameof(schedulerEventsMap.odaRenk), nameof(schedulerEventsMap.planning));

            DevExpress.XtraScheduler.TimeScale baseTimeScale = schedulerControl1.GanttView.GetBaseTimeScale();
            baseTimeScale.Width = 80;
        }
        #endregion
        #region SchedulerControl1_CustomDrawDayHeader

        private void SchedulerControl1_CustomDrawDayHeader(object sender, CustomDrawObjectEventArgs e)
        {
            // In Gantt view
            if (schedulerControl1.ActiveViewType == SchedulerViewType.Gantt &&
               e.ObjectInfo is TimeScaleHeader)
            {
                // Check the interval type
                TimeScaleHeader infoHeader = e.ObjectInfo as TimeScaleHeader;
                if (infoHeader.Scale is TimeScaleDay)
                {
                    // The caption is the day number and short day name, followed by the bold count
                    // from CalcCurrentTotals for this header's interval and resource.
                    infoHeader.Caption = infoHeader.Interval.Start.Date.ToString("dd ddd")
                        + "<b>(" +
                        this.CalcCurrentTotals(infoHeader.Interval, infoHeader.Resource).ToString()
                        + ")</b>";
                }

            }
        }

        #endregion

        /// <summary>
        /// Counts reservations in one header's interval for one resource: storage appointments in
        /// the interval are narrowed to that resource, and each counts when its StatusKey holds a
        /// Rez. Rooms flagged Hayali are skipped unless includePmRoomsCb is checked. Example: three
        /// appointments, one in a Hayali room, checkbox clear, gives 2.
        /// </summary>
        private float CalcCurrentTotals(TimeInterval interval, Resource resource)
        {
            AppointmentBaseCollection acAll = schedulerDataStorage1.GetAppointments(interval);


            int cc = 0;

            ResourceBaseCollection resColl = new ResourceBaseCollection();
            resColl.Add(resource);
            ResourcesAppointmentsFilter filterProc = new ResourcesAppointmentsFilter(resColl);
            filterProc.Process(acAll);
            foreach (Appointment apt in (AppointmentBaseCollection)filterProc.DestinationCollection)
            {
                // A ResourceId with no matching room leaves oda null; oda?.Hayali is then not
                // true, so the appointment is still counted.
                Oda oda = odaTanimList.FirstOrDefault(x => x.Id == Convert.ToInt32(apt.ResourceId));

                if (includePmRoomsCb.Checked == false && oda?.Hayali == true)
                {
                    continue;
                }
                if (((Rez)apt.StatusKey) != null)
                {
                    cc++;
                }
            }

            // Returned as a float, but the value is always a whole count.
            return cc;
        }
        /// <summary>
        /// Paints the renkSpace column with the node's odaRenk value read as a 32-bit ARGB integer:
        /// -1 gives opaque white, while 16711680 has alpha 0 and draws transparent. An empty or
        /// missing value falls back to AntiqueWhite.
        /// </summary>
        private void ResourcesTree1_NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
        {
            if (e.Node != null)
            {
                if (e.Column.FieldName == "renkSpace")
                {
                    var c = (object)e.Node.GetValue("odaRenk");
                    e.Appearance.ForeColor = Color.Black;
                    e.Appearance.BackColor = !string.IsNullOrEmpty(c?.ToString()) ?
                      Color.FromArgb(Convert.ToInt32(c)) : Color.AntiqueWhite;
                    e.Appearance.FontStyleDelta = FontStyle.Bold; // Kalın yazı olarak yazar

                }
            }
        }

        /// <summary>
        /// Paints time cells in up to four passes, each filling over the last and setting Handled
        /// so the default cell is not drawn. Order matters: a past cell in the selected column ends
        /// up with the past-day pattern over the zigzag.
        /// </summary>
        private void SchedulerControl1_CustomDrawTimeCell(object sender, CustomDrawObjectEventArgs e)
        {
            SelectableIntervalViewInfo viewInfo = e.ObjectInfo as SelectableIntervalViewInfo;

            // Marks the selected day's column in every other room row, leaving the selected row
            // with its normal look.
            if (viewInfo.Interval.Start == schedulerControl1.SelectedInterval.Start
            && viewInfo.Resource.Id != schedulerControl1.SelectedResource.Id)
            {
                Rectangle bounds = new Rectangle(viewInfo.Bounds.X, viewInfo.Bounds.Y, viewInfo.Bounds.Width, viewInfo.Bounds.Height);
                using (HatchBrush hatchBrush = new HatchBrush(HatchStyle.ZigZag, Color.LightGray, Color.LightGoldenrodYellow))
                { e.Cache.FillRectangle(hatchBrush, bounds); }
                e.Handled = true;
            }
            // Days before OnburoTarihi get the azure cross-hatch and the day equal to it gets the
            // sky-blue one below; both compare against the cell's start.
            if (viewInfo.Interval.Start < OnburoParams.OnburoTarihi)
            {
                Rectangle bounds = new Rectangle(viewInfo.Bounds.X, viewInfo.Bounds.Y, viewInfo.Bounds.Width, viewInfo.Bounds.Height);
                using (HatchBrush hatchBrush = new HatchBrush(HatchStyle.DiagonalCross, Color.LightGray, Color.Azure))
                { e.Cache.FillRectangle(hatchBrush, bounds); }
                e.Handled = true;
            }
            if (viewInfo.Interval.Start == OnburoParams.OnburoTarihi)
            {
                Rectangle bounds = new Rectangle(viewInfo.Bounds.X, viewInfo.Bounds.Y, viewInfo.Bounds.Width, viewInfo.Bounds.Height);
                using (HatchBrush hatchBrush = new HatchBrush(HatchStyle.DiagonalCross, Color.LightGray, Color.LightSkyBlue))
                { e.Cache.FillRectangle(hatchBrush, bounds); }
                e.Handled = true;
            }

            // Specify which cell must be drawn. To do this, the start date of
            // each column is compared with the range that the clipboard
            // appointment would occupy from the selected interval onward.
            if (this.clipboardAppointment != null && schedulerControl1.SelectedInterval.Duration == TimeSpan.Parse("1"))
            {
                // TimeSpan.Parse("1") is one day, so the preview appears only when a single day
                // cell is selected. It covers the selected row from that day through Duration.Days
                // - 1 days later: a 3-day clipboard appointment on day D hatches D, D+1 and D+2,
                // while one shorter than a day gives an empty range and nothing is drawn.
                if (viewInfo.Interval.Start >= schedulerControl1.SelectedInterval.Start &&
                    viewInfo.Interval.Start <= schedulerControl1.SelectedInterval.Start.AddDays(this.clipboardAppointment.Duration.Days - 1)
                    && viewInfo.Resource.Id == schedulerControl1.SelectedResource.Id)
                {
                    // Alpha 150 keeps the confetti semi-transparent, so patterns filled earlier in
                    // this handler show through.
                    HatchBrush hatchBrush = new HatchBrush(HatchStyle.LargeConfetti,
                    Color.FromArgb(150, 238, 238, 238), Color.FromArgb(150, 216, 255, 176));


                    Rectangle bounds = new Rectangle(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height - 1);

                    e.Cache.FillRectangle(hatchBrush, e.Bounds);
                    e.Handled = true;
                }
            }
        }

    }
}
