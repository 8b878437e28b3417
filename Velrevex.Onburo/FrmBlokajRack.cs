using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Drawing;
using Velrevex.Data.Model.Onburo;
using Velrevex.Base.DevTools.FrmBlokajRackDomain;
using Velrevex.Base.DevTools;
using Velrevex.Base.Forms;
using Velrevex.Interface;
using DevExpress.XtraScheduler.Localization;
using DevExpress.XtraScheduler.UI;
using DevExpress.Utils;
using Velrevex.Base.Components.UserContol;
using Velrevex.Base.Components;
using DevExpress.XtraEditors;

namespace Velrevex.Onburo
{
    public partial class FrmBlokajRack : BaseForm, IDataUpdateAlici
    {

        private void SchedulerControl1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only double-clicks that land on an appointment's top or bottom border go on to open
            // anything; a click elsewhere in the view returns at once.
            SchedulerHitInfo hi = schedulerControl1.ActiveView.ViewInfo.CalcHitInfo(e.Location, false);
            if (hi.HitTest != SchedulerHitTest.AppointmentBottomBorder && hi.HitTest != SchedulerHitTest.AppointmentTopBorder) return;

             SchedulerControl c = (SchedulerControl)sender;
            // The item is set up with two-slot parameter arrays: Runparams holds a fresh
            // BasitParams and the string "OzelForm", which matches Secenek, while Runableparams
            // stays empty.
            RenvivelDxItem item = new RenvivelDxItem();
            item.Runableparams = new object[2];
            item.Runparams = new object[2];
            item.Runparams[0] = new BasitParams();
            item.Runparams[1] = "OzelForm";
            item.Secenek = "OzelForm";
            
            // The editor opens only when exactly one appointment is selected, so a multi-selection
            // or an empty selection does nothing.
            if ( c.SelectedAppointments.Count==1 )
            {
                // Every appointment is expected to carry a BlokajRackView object under the
                // "BlokajRackView" custom field; the reservation id is read from it.
                int rezId = ((BlokajRackView)c.SelectedAppointments.FirstOrDefault().CustomFields["BlokajRackView"]).RezId;
                // Reservation ids of zero or below are skipped, so blocks without a real
                // reservation never reach the editor.
                if (rezId > 0)
                {
                    // Runable is asked first with the same IEdit interface, id and Rez type that
                    // Run receives, and Run is called only if it returns true.
                    var runable = item.Runable(typeof(IEdit), Convert.ToInt32(rezId), typeof(Rez));
                    if (runable)
                    {
                        item.Run(sender, typeof(IEdit), Convert.ToInt32(rezId), typeof(Rez));
                    }
                }
            }
        }

        #region setDefault()
        public void setDefault()
        {
            // The form and the four search editors get their key handlers here, so setDefault has
            // to run before those keys do anything.
            KeyDown += FrmBlokajRack_KeyDown;
            odaNoAraTxt.KeyDown += new KeyEventHandler(OdaNoAraTxt_KeyDown);
            rezNoAraTxt.KeyDown += new KeyEventHandler(RezNoAraTxt_KeyDown);
            misafirAdiAraTextEdit.KeyDown += new KeyEventHandler(MisafirAdiAraTextEdit_KeyDown);
            goToDateDateEdit.KeyDown += new KeyEventHandler(GoToDateDateEdit_KeyDown);

            // This static WinForms switch turns off the cross-thread access check for every
            // control in the process, not only for this form.
            CheckForIllegalCrossThreadCalls = false;
            resourcesTree1.RowCellClick += new DevExpress.XtraTreeList.RowCellClickEventHandler(ResourcesTree1_RowCellClick);
            // The view opens on the front-office date and can be navigated from 30 days before it
            // to 365 days after it; for a date D the range is D-30 through D+365.
            schedulerControl1.Start = OnburoParams.OnburoTarihi;
            schedulerControl1.LimitInterval.Start = OnburoParams.OnburoTarihi.AddDays(-30);
            schedulerControl1.LimitInterval.End = OnburoParams.OnburoTarihi.AddDays(365);

            // Rows per page are picked by an exact match on the height of the screen that holds
            // the form; a height with no case, for example 1200, falls through to 19.
            if (Screen.GetBounds(this).Height == 768) schedulerControl1.GanttView.ResourcesPerPage = 22;
            else if (Screen.GetBounds(this).Height == 864) schedulerControl1.GanttView.ResourcesPerPage = 18;
            else if (Screen.GetBounds(this).Height == 600) schedulerControl1.GanttView.ResourcesPerPage = 8;
            else if (Screen.GetBounds(this).Height == 720) schedulerControl1.GanttView.ResourcesPerPage = 15;
            else if (Screen.GetBounds(this).Height == 800) schedulerControl1.GanttView.ResourcesPerPage = 23;
            else if (Screen.GetBounds(this).Height == 960) schedulerControl1.GanttView.ResourcesPerPage = 30;
            else if (Screen.GetBounds(this).Height == 1024) schedulerControl1.GanttView.ResourcesPerPage = 30;
            else if (Screen.GetBounds(this).Height == 1050) schedulerControl1.GanttView.ResourcesPerPage = 30;
            else if (Screen.GetBounds(this).Height == 900) schedulerControl1.GanttView.ResourcesPerPage = 28;
            else if (Screen.GetBounds(this).Height == 1080) schedulerControl1.GanttView.ResourcesPerPage = 30;
            else schedulerControl1.GanttView.ResourcesPerPage = 19;

            // Bars are kept thin at a height of 5, stretched and snapped to whole cells, with no
            // end time shown.
            schedulerControl1.GanttView.AppointmentDisplayOptions.PercentCompleteDisplayType = PercentCompleteDisplayType.FillTaskInterior;
            schedulerControl1.GanttView.AppointmentDisplayOptions.AppointmentHeight = 5;
            schedulerControl1.GanttView.AppointmentDisplayOptions.StretchAppointments = true;
            schedulerControl1.GanttView.CellsAutoHeightOptions.Enabled = true;
            schedulerControl1.OptionsView.ResourceHeaders.RotateCaption = false;
            schedulerControl1.GanttView.SelectionBar.Visible = false;
            schedulerControl1.GanttView.ShowResourceHeaders = false;
            schedulerControl1.GanttView.AppointmentDisplayOptions.SnapToCellsMode = AppointmentSnapToCellsMode.Always;
            schedulerControl1.GanttView.AppointmentDisplayOptions.EndTimeVisibility = AppointmentTimeVisibility.Never;

            // Custom means the AllowAppointmentDelete handler hooked below decides case by case
            // whether a delete is allowed.
            schedulerControl1.OptionsCustomization.AllowAppointmentDelete = UsedAppointmentType.Custom;
            // AutoReload makes the appointment storage reload when its data source reports
            // changes.
            schedulerDataStorage1.Appointments.AutoReload = true;
            schedulerControl1.MouseClick += new MouseEventHandler(SchedulerControl1_MouseClick);
            schedulerControl1.MouseDoubleClick += new MouseEventHandler(SchedulerControl1_MouseDoubleClick);

            schedulerControl1.AppointmentViewInfoCustomizing += new AppointmentViewInfoCustomizingEventHandler(SchedulerControl1_AppointmentViewInfoCustomizing1);
            schedulerControl1.AppointmentResized += new AppointmentResizeEventHandler(SchedulerControl1_AppointmentResized1);
            schedulerControl1.AppointmentDrop += new AppointmentDragEventHandler(SchedulerControl1_AppointmentDrop);
            schedulerControl1.PopupMenuShowing += new PopupMenuShowingEventHandler(SchedulerControl1_PopupMenuShowing);
            schedulerControl1.AppointmentFlyoutShowing += new AppointmentFlyoutShowingEventHandler(SchedulerControl1_AppointmentFlyoutShowing1);
            schedulerControl1.EditAppointmentFormShowing += new AppointmentFormEventHandler(SchedulerControl1_EditAppointmentFormShowing);
            schedulerControl1.AllowAppointmentDelete += new AppointmentOperationEventHandler(SchedulerControl1_AllowAppointmentDelete);
            schedulerControl1.CustomDrawAppointment += new CustomDrawObjectEventHandler(SchedulerControl1_CustomDrawAppointment);
            schedulerControl1.CustomDrawDependency += new CustomDrawObjectEventHandler(SchedulerControl1_CustomDrawDependency);//linkler
            schedulerControl1.CustomDrawAppointmentBackground += SchedulerControl1_CustomDrawAppointmentBackground;

            schedulerControl1.InitAppointmentImages += new AppointmentImagesEventHandler(SchedulerControl1_InitAppointmentImages);//belirli imajlar ekler

            // Each change in the selection rebuilds the dependency list, so the links of the
            // selected reservation are the ones that get drawn.
            schedulerControl1.SelectedAppointments.CollectionChanged += new DevExpress.Utils.CollectionChangedEventHandler<Appointment>(SelectedAppointments_CollectionChanged);
            // The storage-level filter decides which appointments are kept before any view draws
            // them.
            schedulerDataStorage1.FilterAppointment += new PersistentObjectCancelEventHandler(SchedulerDataStorage1_FilterAppointment);
            schedulerControl1.CustomDrawTimeCell += new CustomDrawObjectEventHandler(SchedulerControl1_CustomDrawTimeCell);//gorünüm arka plan renkleri 


            resourcesTree1.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(ResourcesTree1_NodeCellStyle);
            schedulerControl1.CustomDrawDayHeader += new CustomDrawObjectEventHandler(SchedulerControl1_CustomDrawDayHeader);
            


            // In-place editing is turned off, so double-clicks are left to the handler above
            // rather than opening a text editor on the bar.
            schedulerControl1.OptionsCustomization.AllowInplaceEditor = UsedAppointmentType.None;


            // These field names go to the room and reservation mapping helpers in the order
            // listed.
            this.RoomMapping(new string[] { "odaKonumId", "odaKatAdi", "odaKonumAdi", "odaKatId", "odaAdi", "odaTemiz", "odaTemizAdi", "odaRenk" });
            this.ReservationMapping(new string[] { "rezId", "odaAdi", "odaId", "odaRenk", "planning" });


            // The base time scale, one day per cell in this view, is fixed at 80 pixels wide.
            TimeScale bts = ((TimelineView)schedulerControl1.GanttView).GetBaseTimeScale();
            bts.Width = 80;

        }

        #region SchedulerControl1_CustomDrawDayHeader()
        private void SchedulerControl1_CustomDrawDayHeader(object sender, CustomDrawObjectEventArgs e)
        {
            // Only the Gantt view gets custom headers, and only on its day scale.
            if (schedulerControl1.ActiveViewType == SchedulerViewType.Gantt)
            {
                if (e.ObjectInfo is TimeScaleHeader)
                {
                    TimeScaleHeader header = (e.ObjectInfo as TimeScaleHeader);
                    // The caption is the day number and short day name followed by that row's
                    // booked count in bold markup, for example "05 Mon<b>(3)</b>" when three
                    // blocks fall on the day; the day name follows the current culture.
                    if (header.Scale is TimeScaleDay)
                        header.Caption = string.Concat(header.Interval.Start.Date.ToString("dd ddd"), "<b>(", CalcCurrentTotals(header.Interval, header.Resource), ")</b>");
                }
            }
        }
        #endregion

        #region CalcCurrentTotals()
        private float CalcCurrentTotals(TimeInterval interval, Resource resource)
        {
            // The storage is asked for every appointment in the header's interval, and the native
            // resource filter then cuts that set down to the single header resource.
            AppointmentBaseCollection list = schedulerDataStorage1.GetAppointments(interval);
            int sayi = 0;
            ResourceBaseCollection lcAreaResources = new ResourceBaseCollection();
            lcAreaResources.Add(resource);
            DevExpress.XtraScheduler.Native.ResourcesAppointmentsFilter filter = new DevExpress.XtraScheduler.Native.ResourcesAppointmentsFilter(lcAreaResources);
            filter.Process(list);
            foreach (var apt in filter.DestinationCollection)
            {
                // Each appointment's ResourceId is matched against the room list to find its room
                // record.
                var oda = odaTanimList.FirstOrDefault(x => x.Id == Convert.ToInt32(apt.ResourceId));

                // While the checkbox for these rooms is unchecked, an appointment is left out when
                // its room is unknown or its Hayali flag is true, because && binds tighter than
                // ||; once checked, every appointment is counted, unknown rooms included.
                if (includePmRoomsCb.Checked == false && (oda == null || oda.Hayali != null && oda.Hayali.Value == true))
                {
                    continue;
                }
                // Only appointments that carry a BlokajRackView raise the count; the whole number
                // goes back to the caller as a float.
                if (apt.CustomFields["BlokajRackView"] != null)
                {
                    sayi = sayi + 1;
                }
            }
            return sayi;
        }
        #endregion

        #region ResourcesTree1_NodeCellStyle()
        private void ResourcesTree1_NodeCellStyle(object sender, DevExpress.XtraTreeList.GetCustomNodeCellStyleEventArgs e)//oda renk atar
        {
            if (e.Node != null)
            {
                // Only the colour column is styled; every other column keeps its default look.
                if (e.Column.FieldName == "renkSpace")
                {
                    object renkId = e.Node.GetValue("odaRenk");
                    e.Appearance.ForeColor = Color.Black;
                    // A non-empty odaRenk is read as an ARGB integer. The AntiqueWhite fallback is
                    // taken when the value is empty or missing.
                    e.Appearance.BackColor = !string.IsNullOrEmpty(Convert.ToString(renkId)) ? Color.FromArgb(Convert.ToInt32(renkId)) : Color.AntiqueWhite;
                    e.Appearance.FontStyleDelta = FontStyle.Bold;
                }
            }
        }
        #endregion



        #region SchedulerControl1_CustomDrawTimeCell
        private void SchedulerControl1_CustomDrawTimeCell(object sender, CustomDrawObjectEventArgs e)//görsel renk uygulamaları 
        {
            // Every time cell is redrawn through up to four hatch fills. Each later fill paints
            // over an earlier one on the same cell, and Handled stops the default cell painting.
            var _view = e.ObjectInfo as SelectableIntervalViewInfo;

            // A cell in the selected column is marked in every row except the selected resource's
            // own row, so the chosen day shows as a band across the other rooms.
            if (_view.Interval.Start == schedulerControl1.SelectedInterval.Start) //seçili hücreyi boyama
            {
                if (!(_view.Resource.Id == schedulerControl1.SelectedResource.Id))
                {
                    Rectangle rec = new Rectangle(_view.Bounds.X, _view.Bounds.Y, _view.Bounds.Width, _view.Bounds.Height);
                    using (HatchBrush br = new HatchBrush(HatchStyle.ZigZag, Color.LightGray, Color.LightGoldenrodYellow))
                    {
                        e.Cache.FillRectangle(br, rec);
                    }
                    e.Handled = true;
                }
            }



            // Days before the front-office date are hatched in azure to mark them as past.
            if (_view.Interval.Start < OnburoParams.OnburoTarihi) //onburo tarihine gelene kadar boyama
            {
                Rectangle rec = new Rectangle(_view.Bounds.X, _view.Bounds.Y, _view.Bounds.Width, _view.Bounds.Height);
                using (HatchBrush br = new HatchBrush(HatchStyle.DiagonalCross, Color.LightGray, Color.Azure))
                {
                    e.Cache.FillRectangle(br, rec);
                }
                e.Handled = true;
            }


            // The front-office day itself gets its own sky-blue hatch, which stands out from the
            // past days.
            if (_view.Interval.Start == OnburoParams.OnburoTarihi)
            {
                Rectangle rec = new Rectangle(_view.Bounds.X, _view.Bounds.Y, _view.Bounds.Width, _view.Bounds.Height);
                using (HatchBrush br = new HatchBrush(HatchStyle.DiagonalCross, Color.LightGray, Color.LightSkyBlue))//O gün boyaması
                {
                    e.Cache.FillRectangle(br, rec);
                }
                e.Handled = true;
            }
            // TimeSpan.Parse("1") reads as one day, so the copy preview appears only while a
            // single one-day cell is selected and an appointment is held for pasting.
            if (clipboardAppointment != null && schedulerControl1.SelectedInterval.Duration == TimeSpan.Parse("1")) //Kopyalanan rezervasyon için işaretleme yapar
            {
                // Cells in the selected row from the selected start through start plus the copied
                // stay length minus one day are marked; a 3-day copy placed on day D marks D, D+1
                // and D+2.
                if (_view.Interval.Start >= schedulerControl1.SelectedInterval.Start && _view.Interval.Start <= schedulerControl1.SelectedInterval.Start.AddDays(clipboardAppointment.Duration.Days - 1)
                    && _view.Resource.Id == schedulerControl1.SelectedResource.Id)
                {
                    HatchBrush br = new HatchBrush(HatchStyle.LargeConfetti, Color.FromArgb(150, 238, 238, 238), Color.FromArgb(150, 216, 255, 176));
                    var rec = new Rectangle(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height - 1);
                    e.Cache.FillRectangle(br, e.Bounds);
                    e.Handled = true;
                }
            }
        }
        #endregion

        #region SelectedAppointments_CollectionChanged
        //Rezervasyon hareketlerini linkleyen fonksiyon
        private void SelectedAppointments_CollectionChanged(object sender, DevExpress.Utils.CollectionChangedEventArgs<Appointment> e)
        {
            // The list is emptied first, so clearing the selection also removes every highlighted
            // link.
            this.dependecyCollection.Clear();
            if (schedulerControl1.SelectedAppointments.Count > 0)
            {
                // All appointments that share the first selected appointment's reservation id are
                // gathered, so every segment of one reservation is treated together.
                List<Appointment> sameRezIdAppointments = schedulerDataStorage1.Appointments.Items.Where(x => (x.CustomFields["BlokajRackView"] as BlokajRackView).RezId ==
               (schedulerControl1.SelectedAppointments[0].CustomFields["BlokajRackView"] as BlokajRackView).RezId).ToList();
                foreach (Appointment aptRez in sameRezIdAppointments)
                {
                    // Links are collected from both directions, with each segment as the dependent
                    // and as the parent, so the whole chain around the reservation is included.
                    this.dependecyCollection.AddRange(schedulerDataStorage1.AppointmentDependencies.Items.GetDependenciesByDependentId(aptRez.Id));
                    this.dependecyCollection.AddRange(schedulerDataStorage1.AppointmentDependencies.Items.GetDependenciesByParentId(aptRez.Id));
                }
            }
            // Invalidate makes the control repaint with the rebuilt list.
            schedulerControl1.Invalidate();
        }
        #endregion

        #region SchedulerControl1_InitAppointmentImages()
        private void SchedulerControl1_InitAppointmentImages(object sender, AppointmentImagesEventArgs e)//rezervasyon barının üzerindeki imajlar
        {
            // One image info object is used for every icon added below.
            AppointmentImageInfo imgSource = new AppointmentImageInfo();
            BlokajRackView view = e.Appointment.GetBlokajRackView();
            // A room-change plan adds a rotate icon; guaranteed adds an arrow and checked-in adds
            // a check box. The two statuses cannot both hold, so at most two entries are added.
            if (view.PlanlamaRoomChange)
            {
                imgSource.Image = Velrevex.Base.Properties.Resources.ChartsRotate_16x16;
                e.ImageInfoList.Add(imgSource);
            }
            if (view.RezStatus == TipRezStatus.Guaranteed)
            {
                imgSource.Image = Velrevex.Base.Properties.Resources.Next_16x16;
                e.ImageInfoList.Add(imgSource);
            }
            if (view.RezStatus == TipRezStatus.CheckedIn)
            {
                imgSource.Image = Velrevex.Base.Properties.Resources.CheckBox_16x16;
                e.ImageInfoList.Add(imgSource);
            }             
        }
        #endregion

        void SchedulerControl1_MouseClick(object sender, MouseEventArgs e)
        {
            SchedulerHitInfo hi = schedulerControl1.ActiveView.ViewInfo.CalcHitInfo(e.Location, false);
            // Clicking an appointment border drops any room highlight set from the tree.
            if (hi.HitTest == SchedulerHitTest.AppointmentBottomBorder || hi.HitTest == SchedulerHitTest.AppointmentTopBorder)
            {
                if (selectedNodeId > 0)
                {
                    selectedNodeId = 0;
                    // BeginInvoke puts the refresh off until the current mouse event has finished.
                    this.BeginInvoke(new MethodInvoker(() => schedulerControl1.RefreshData()));
                }
            }
        }

        void SchedulerControl1_Click(object sender, EventArgs e)
        {
            // The same highlight reset as above, but for any click, with no hit test first.
            if (selectedNodeId > 0)
            {
                selectedNodeId = 0;
                this.BeginInvoke(new MethodInvoker(() => schedulerControl1.RefreshData()));
            }
        }

        void ResourcesTree1_RowCellClick(object sender, DevExpress.XtraTreeList.RowCellClickEventArgs e)
        {
            // The clicked tree node's Id becomes the highlighted room; a value above zero turns on
            // yellow bars in the view-info handler.
            selectedNodeId = Convert.ToInt32(e.Node.GetValue("Id"));

            // The room's earliest-starting appointment is found and its reservation fills the
            // detail panel; a room with no appointments leaves the panel as it was.
            Appointment ilkRez = schedulerDataStorage1.Appointments.Items.Where(x =>
            Convert.ToInt32(x.ResourceId) == selectedNodeId).OrderBy(x => x.Start).FirstOrDefault();

            if (ilkRez != null)
            {
                rezDetayUserControl1.RezId = ilkRez.Reservation().Id;
            }

            // Both the data refresh and the repaint are deferred until the tree click has
            // finished.
            this.BeginInvoke(new MethodInvoker(() => { schedulerControl1.RefreshData(); this.schedulerControl1.Refresh(); }));
        }

        void SchedulerControl1_AppointmentViewInfoCustomizing1(object sender, AppointmentViewInfoCustomizingEventArgs e)
        {
            // Bar text is drawn at 5 points in bold so it fits the thin bars set up in setDefault.
            e.ViewInfo.Appearance.Font = new Font(e.ViewInfo.Appearance.Font.FontFamily, 5, FontStyle.Bold);
            BlokajRackView _view = e.ViewInfo.Appointment.CustomFields["BlokajRackView"] as BlokajRackView;

            // Guaranteed bars without a room change turn OrangeRed when checkout falls on the
            // front-office date and MediumVioletRed otherwise; room-change bars keep the hatched
            // background drawn elsewhere.
            if (_view.RezStatus == TipRezStatus.Guaranteed)
            {
                if (!_view.PlanlamaRoomChange)
                {
                    if (_view.CoutTarih == OnburoParams.OnburoTarihi)
                    {
                        e.ViewInfo.Appearance.BackColor = Color.OrangeRed;
                    }
                    else
                    {
                        e.ViewInfo.Appearance.BackColor = Color.MediumVioletRed;
                    }
                }
            }
            else if (_view.RezStatus == TipRezStatus.CheckedIn && e.ViewInfo.Appointment.Start.Date > OnburoParams.OnburoTarihi)
            {
                e.ViewInfo.Appearance.BackColor = Color.Aquamarine;
            }
            else if (_view.RezStatus == TipRezStatus.CheckedIn && e.ViewInfo.Appointment.Start.Date == OnburoParams.OnburoTarihi)
            {
                e.ViewInfo.Appearance.BackColor = Color.GreenYellow;
            }

            // Bars in the room picked from the tree turn yellow and override any status colour set
            // above.
            if (selectedNodeId > 0)
            {
                if (_view.OdaId == selectedNodeId)
                {
                    e.ViewInfo.Appearance.BackColor = Color.Yellow;
                    e.ViewInfo.Appearance.ForeColor = Color.LightGreen;

                }
            }
            Rectangle appointmentBounds = e.ViewInfo.Bounds;
            // Room-change bars are drawn 30 pixels narrower; a bar 200 pixels wide becomes 170.
            if (_view.PlanlamaRoomChange)
            {
                e.ViewInfo.Bounds = new Rectangle(appointmentBounds.Location.X, appointmentBounds.Location.Y, appointmentBounds.Width - 30, appointmentBounds.Height);
            }
        }

        private void SchedulerControl1_CustomDrawAppointmentBackground(object sender, CustomDrawObjectEventArgs e)
        {
            var viewInfo = e.ObjectInfo as AppointmentViewInfo;
            Appointment apt = viewInfo.Appointment;
            // Only room-change appointments get the yellow diagonal hatch; every other appointment
            // returns early and keeps the normal background.
            bool drawBackgroundSkinImage = Convert.ToBoolean((apt.CustomFields["BlokajRackView"] as BlokajRackView).PlanlamaRoomChange);
            if (!drawBackgroundSkinImage)
                return;

            Rectangle bounds = e.Bounds;
            HatchBrush br = new HatchBrush(HatchStyle.WideUpwardDiagonal, Color.LightGray, Color.Yellow);
            e.Graphics.FillRectangle(br, bounds);
            e.Handled = true;
        }

        #endregion Spesifik_Ekleme
    }

}
