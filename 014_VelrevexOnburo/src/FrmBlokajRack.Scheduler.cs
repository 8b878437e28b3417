/*
 * Shows reservations as scheduler appointments laid out against room resources, and lets the user
 * inspect, search for, move and resize them. Three pieces of form state link the handlers. The
 * selection handler fills dependecyCollection, and the dependency painter reads it. A room-tree
 * click sets selectedNodeId, which the appointment colouring reads and scheduler clicks reset to
 * 0. The Load handler creates schedulerManager, which the drop and resize handlers need. Drops and
 * resizes pass through a chain of checks, then rezGetir/RezAyarla load and change the Rez, and
 * OrtakKaydet's result decides whether the control keeps the change.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraScheduler.Native;
using DevExpress.XtraScheduler.UI;
using DevExpress.XtraSplashScreen;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using Velrevex.Base.Components.UserContol;
using Velrevex.Base.DevTools;
using Velrevex.Base.DevTools.FrmBlokajRackDomain;
using Velrevex.Base.Properties;
using Velrevex.Base.Forms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using Velrevex.Interface;
using Velrevex.Data.Model.Onburo;


namespace Velrevex.Onburo
{
    public partial class FrmBlokajRack : BaseForm, IDataUpdateAlici
    {
        private void SelectedAppointments_CollectionChanged(object sender, CollectionChangedEventArgs<Appointment> e)
        {
            List<Appointment> list = (schedulerDataStorage1.Appointments.Items.
                    Where(x => Convert.ToBoolean(x.CustomFields["planning_base_part"]))).ToList();
            // The collection is rebuilt from scratch on every selection change, so an empty
            // selection leaves it empty and no dependency is highlighted.
            dependecyCollection.Clear();
            if (schedulerControl1.SelectedAppointments.Count > 0)
            {
                // Only the first selected appointment counts. Every appointment whose Rez has the
                // same Id is gathered, because one reservation can appear as several appointments.
                List<Appointment> filteredList = schedulerDataStorage1.Appointments.Items.Where(x => (x.StatusKey as Rez).Id == (schedulerControl1.SelectedAppointments[0].StatusKey as Rez).Id).ToList();
                foreach (var item in filteredList)

                {
                    // Dependencies are added whether the appointment is the dependent or the
                    // parent. A link between two appointments of the same reservation is therefore
                    // added twice, which is harmless because the painter only checks Contains.
                    dependecyCollection.AddRange(schedulerDataStorage1.AppointmentDependencies.Items.GetDependenciesByDependentId(item.Id));
                    dependecyCollection.AddRange(schedulerDataStorage1.AppointmentDependencies.Items.GetDependenciesByParentId(item.Id));
                }
            }
            // Forces a repaint so SchedulerControl1_CustomDrawDependency runs again against the
            // refreshed collection.
            schedulerControl1.Invalidate();
        }
        private void SchedulerControl1_InitAppointmentImages(object sender, AppointmentImagesEventArgs e)
        {
            AppointmentImageInfo Info = new AppointmentImageInfo();
            if (e.Appointment.IsPlanning())
            {
                Info.Image = Resources.ChartsRotate_16x16;
                e.ImageInfoList.Add(Info);
            }
            // All three checks are independent, so an appointment can get more than one image
            // entry.
            if ((e.Appointment.StatusKey as Rez).Status == TipRezStatus.Konaklamis)
            {
                Info.Image = Resources.Next_16x16;
                e.ImageInfoList.Add(Info);
            }
            if (e.Appointment.Reservation().Status == TipRezStatus.Vip)
            {
                Info.Image = Resources.CheckBox_16x16;
                e.ImageInfoList.Add(Info);

            }

        }
        private void SchedulerControl1_MouseClick(object sender, MouseEventArgs e)
        {
            // Clicking the time ruler header or the time indicator area clears the room highlight
            // set by a room-tree click.
            SchedulerHitInfo hitInfo = schedulerControl1.ActiveView.ViewInfo.CalcHitInfo(e.Location, false);
            if (hitInfo.HitTest == SchedulerHitTest.TimeIndicatorArea || hitInfo.HitTest == SchedulerHitTest.TimeRulerHeader)
            {
                if (selectedNodeId > 0)
                {
                    selectedNodeId = 0;
                    // BeginInvoke posts RefreshData to run after the current mouse message
                    // finishes, instead of refreshing the control from inside its own event.
                    BeginInvoke(new MethodInvoker(() =>
                    {
                        schedulerControl1.RefreshData();
                    }));
                }
            }


        }
        private void SchedulerControl1_Click(object sender, EventArgs e)
        {
            // Any click on the scheduler clears the room highlight, not only clicks on the time
            // ruler areas.
            if (selectedNodeId > 0)
            {
                selectedNodeId = 0;
                BeginInvoke(new MethodInvoker(() =>
                {
                    schedulerControl1.RefreshData();
                }));
            }
        }

        private void ResourcesTree1_RowCellClick(object sender, DevExpress.XtraTreeList.RowCellClickEventArgs e)
        {

            // The node's "Id" value is treated as a resource id, and both sides are compared
            // through Convert.ToInt32.
            selectedNodeId = Convert.ToInt32(e.Node.GetValue("Id"));
            // The earliest appointment by Start in that room feeds the detail control. If the room
            // has no appointments, the detail control keeps its previous reservation.
            var newApp = schedulerDataStorage1.Appointments.Items.Where(x => Convert.ToInt32(x.ResourceId) == selectedNodeId).OrderBy(x => x.Start).FirstOrDefault();
            if (newApp != null) rezDetayUserControl1.RezId = newApp.Reservation().Id;


            // Refreshing makes AppointmentViewInfoCustomizing run again so the new selectedNodeId
            // paints that room's appointments yellow.
            BeginInvoke(new MethodInvoker(() =>
            {
                schedulerControl1.RefreshData();
                schedulerControl1.Refresh();
            }));





        }
        private void SchedulerControl1_AppointmentViewInfoCustomizing1(object sender, AppointmentViewInfoCustomizingEventArgs e)
        {
            // Every appointment gets a 5-point bold font, built from the font family it already
            // has.
            e.ViewInfo.Appearance.Font = new Font(e.ViewInfo.Appearance.Font.FontFamily, 5, FontStyle.Bold);
            // For a Konaklamis reservation that is not a planning appointment, the colour depends
            // on CoutTarih. It is orange-red when CoutTarih equals OnburoTarihi exactly, time part
            // included, and violet-red otherwise.
            if ((e.ViewInfo.Appointment.StatusKey as Rez).Status == TipRezStatus.Konaklamis)
            {
                //normal appointmentsa göre
                if (!Convert.ToBoolean(e.ViewInfo.Appointment.CustomFields["planning"]))
                {
                    //cout tarihi bugunse kırmızı geri tarihse mora boyar
                    if (e.ViewInfo.Appointment.Reservation().CoutTarih == OnburoParams.OnburoTarihi)
                    {
                        e.ViewInfo.Appearance.BackColor = Color.OrangeRed;
                    }
                    else
                    {
                        e.ViewInfo.Appearance.BackColor = Color.MediumVioletRed;
                    }

                }
            }
            else if ((e.ViewInfo.Appointment.StatusKey as Rez).Status == TipRezStatus.Vip && e.ViewInfo.Appointment.Start.Date > OnburoParams.OnburoTarihi)
            {
                e.ViewInfo.Appearance.BackColor = Color.Aquamarine;
            }
            else if ((e.ViewInfo.Appointment.StatusKey as Rez).Status == TipRezStatus.Vip && e.ViewInfo.Appointment.Start.Date == OnburoParams.OnburoTarihi)
            {
                e.ViewInfo.Appearance.BackColor = Color.GreenYellow;
            }
            // The room highlight runs after the status colours, so it overrides them for every
            // appointment in the selected room.
            if (selectedNodeId > 0)
            {
                if (Convert.ToInt32(e.ViewInfo.Appointment.ResourceId) == selectedNodeId)
                {
                    e.ViewInfo.Appearance.BackColor = Color.Yellow;
                    e.ViewInfo.Appearance.ForeColor = Color.LightGreen;
                }
            }
            Rectangle tempRect = e.ViewInfo.Bounds;
            // Planning appointments are drawn 30 pixels narrower, so a 120-pixel-wide block
            // becomes 90 pixels. Location and height are unchanged.
            if (Convert.ToBoolean(e.ViewInfo.Appointment.CustomFields["planning"]))
            {
                e.ViewInfo.Bounds = new Rectangle(tempRect.Location.X, tempRect.Location.Y, tempRect.Width - 30, tempRect.Height);
            }
        }
        private void SchedulerControl1_CustomDrawAppointmentBackground(object sender, CustomDrawObjectEventArgs e)
        {
            AppointmentViewInfo appviewInfo = e.ObjectInfo as AppointmentViewInfo;
            Appointment apt = appviewInfo.Appointment;
            // Planning appointments get a light-gray and yellow diagonal hatch. Setting Handled
            // stops the default background from being painted over it.
            if (Convert.ToBoolean(apt.CustomFields["planning"]))
            {


                Rectangle rect = e.Bounds;
                HatchBrush brush = new HatchBrush(HatchStyle.WideUpwardDiagonal, Color.LightGray, Color.Yellow);
                e.Graphics.FillRectangle(brush, rect);
                e.Handled = true;
            }
        }
        private void SchedulerControl1_CustomDrawDependency(object sender, CustomDrawObjectEventArgs e)
        {
            // When the collection is empty and isPlanningTemplate is false, nothing is drawn.
            if ((dependecyCollection.Count() > 0 || isPlanningTemplate))
            {


                DependencyViewInfo depViewInfo = e.ObjectInfo as DependencyViewInfo;
                foreach (AppointmentDependency dep in depViewInfo.Dependencies)
                {
                    // Only dependencies in the selection's collection are drawn, as 3-pixel dashed
                    // blue-violet lines.
                    if (dependecyCollection.Contains(dep))
                    {
                        Pen p = new Pen(Color.BlueViolet, 3);
                        p.DashStyle = DashStyle.Dash;
                        depViewInfo.Graphics.DrawLine(p, depViewInfo.Start, depViewInfo.End);
                        e.Handled = true;

                    }

                }
            }
            // Handled is set in every case, so the control's default dependency drawing never
            // runs. Dependencies outside the collection stay invisible.
            e.Handled = true;
        }

        private void SchedulerDataStorage1_AppointmentInserting(object sender, PersistentObjectCancelEventArgs e)
        {
            // Copies the "id" custom field into the appointment's Id. That Id is what the
            // dependency lookups in SelectedAppointments_CollectionChanged search by.
            schedulerDataStorage1.SetAppointmentId(e.Object as Appointment, e.Object.CustomFields["id"]);
        }
        private void SchedulerControl1_CustomDrawAppointment(object sender, CustomDrawObjectEventArgs e)
        {
            // Draws the standard appointment first, then adds a 1-pixel black border over its
            // bounds.
            e.DrawDefault();
            e.Cache.DrawRectangle(new Pen(Brushes.Black), e.Bounds);
            e.Handled = true;
        }
        public void SetResourcesManuel(List<Oda> odas)

        {
            // Builds one resource per room in the list's order.
            // SchedulerControl1_AppointmentViewInfoCustomizing1 and the room-tree click compare
            // appointment ResourceIds against these resources as integers.
            foreach (var item in odas) CreateRooms(item);

        }
        public void UpdateBagla()
        {
            // Registers the form for change notices about Rez, Oda and Geceleme. UpdateCoz removes
            // the same three registrations.
            GenelStaticler.RenvivelData.SetAction<Rez>(this);
            GenelStaticler.RenvivelData.SetAction<Oda>(this);
            GenelStaticler.RenvivelData.SetAction<Geceleme>(this);


        }

        public void UpdateCoz()
        {
            GenelStaticler.RenvivelData.UnSetAction<Rez>(this);
            GenelStaticler.RenvivelData.UnSetAction<Oda>(this);
            GenelStaticler.RenvivelData.UnSetAction<Geceleme>(this);

        }

        private void araBtn_Click(object sender, EventArgs e)
        {
            // Removes every appointment one by one from a copied list, since removing while
            // enumerating the live Items collection is not allowed. Dependencies are then cleared
            // and everything is reloaded through SetAppointments.
            List<Appointment> silinecekApp = new List<Appointment>();
            silinecekApp = schedulerDataStorage1.Appointments.Items.ToList();
            foreach (var item in silinecekApp)
            {
                schedulerDataStorage1.Appointments.Remove(item);
            }
            schedulerDataStorage1.AppointmentDependencies.Clear();
            SetAppointments();
            // The match is a string comparison of the Rez Id against the text box. "42" finds
            // reservation 42, but " 42" finds nothing.
            Appointment resultAppointment =
            schedulerDataStorage1.Appointments.Items.
            Where(x => ((Rez)x.StatusKey).Id.ToString() == textEdit1.Text.ToString()).
            FirstOrDefault();
            if (resultAppointment != null)
            {
                // Clearing FocusedNode first makes the final assignment a change of focus even
                // when that node was already focused.
                resourcesTree1.FocusedNode = null;
                resourcesTree1.Focus();
                // The node is matched by its first column value against the appointment's
                // ResourceId, both compared as strings.
                resourcesTree1.FocusedNode = resourcesTree1.Nodes.Where(x => x.GetValue(0).ToString() == resultAppointment.ResourceId.ToString()).FirstOrDefault();
                schedulerControl1.GoToDate(resultAppointment.Start);
            }
            else
            {
                MessageBox.Show("Aranan Kriterlere Uygun Kayıt Bulunamadı");
            }
        }

        private void FrmBlokajRack_Load(object sender, EventArgs e)
        {
            // The manager is created first because the drop and resize handlers call it.
            schedulerManager = new SchedulerManager(schedulerDataStorage1);
            UpdateEklemeler += UpdateBagla;
            UpdateCıkarmalar += UpdateCoz;
            // The data subscriptions are made immediately and also tied to
            // UpdateEklemeler/UpdateCıkarmalar.
            UpdateBagla();
            setDefault();


            gridControl1.DataSource = Velrevex.Interface.Data.ReadRam<OdaKonum>(x => x.Silinmis == false);

            tileView1.ItemClick += TileView1_ItemClick;
            // The tile view gets one row per floor (Kat) that is not deleted.
            tileView1.OptionsTiles.RowCount = Velrevex.Interface.Data.ReadRam<Kat>(x => x.Silinmis == false).Count();

            var katList = Velrevex.Interface.Data.ReadRam<Kat>(x => x.Silinmis == false);
            // Rooms are ordered by Kodu, and that order is used both for the checked list and for
            // the scheduler resources.
            odaTanimList = Velrevex.Interface.Data.ReadRam<Oda>(c => c.Silinmis == false).OrderBy(c => c.Kodu).ToList();
            foreach (var item in odaTanimList)
            {
                checkedListBoxControl3.Items.Add(item.Adi, item.Adi);
            }
            resourcesTree1.RowClick += ResourcesTree1_RowClick;
            // Resources are created before appointments are loaded, because appointments are
            // placed by ResourceId.
            SetResourcesManuel(odaTanimList);
            SetAppointments();
            TimerBaslat();

        }

        private void ResourcesTree1_RowClick(object sender, DevExpress.XtraTreeList.RowClickEventArgs e)
        {
        }

        private void TileView1_ItemClick(object sender, TileViewItemClickEventArgs e)
        {
            // Shows only the resources in the focused tile's room location, for example
            // "[odaKonumId]=3".
            schedulerDataStorage1.Resources.Filter = "[odaKonumId]=" + (tileView1.GetRow(tileView1.FocusedRowHandle) as OdaKonum).Id.ToString();
        }

        private void SchedulerControl1_AllowAppointmentDelete(object sender, AppointmentOperationEventArgs e)
        {
            // Deleting appointments from the scheduler is refused in every case.
            e.Allow = false;
        }
        private void SchedulerControl1_AppointmentResized1(object sender, AppointmentResizeEventArgs e)
        {
            // Handled stops the control from applying the resize on its own, so e.Allow alone
            // decides whether the new size stays.
            e.Handled = true;

            // Only Vip and Konaklamis are handled. For any other status the switch does nothing
            // and e.Allow keeps its incoming value.
            switch (e.SourceAppointment.Reservation().Status)
            {
                case TipRezStatus.Vip:
                    // Checks run in order: resize rules, room conflict, then user confirmation.
                    // The first failure sets Allow to false and skips saving.
                    if (schedulerManager.CanResizeConfirm(e.SourceAppointment, e.EditedAppointment))
                    {
                        if (frmBlokajRackDbManager.ConflictControl(e.EditedAppointment))
                        {
                            if (schedulerManager.GetConfirmation(e.SourceAppointment, e.EditedAppointment))
                            {
                                splashScreenManager1.ShowWaitForm();
                                // Dates are cut to .Date before saving. The location comes from
                                // OdaKonumIdGetir, which gets both the old and the new room id.
                                var rez = RezAyarla(e.EditedAppointment.Start.Date, e.EditedAppointment.End.Date,
                       Convert.ToInt32(e.EditedAppointment.ResourceId), Convert.ToInt32((e.EditedAppointment.StatusKey as Rez).Id),
                       OdaKonumIdGetir(Convert.ToInt32(e.SourceAppointment.ResourceId), Convert.ToInt32(e.EditedAppointment.ResourceId)));

                                // The save result becomes e.Allow and is also passed to the result
                                // message.
                                e.Allow = OrtakKaydet(rez);

                                splashScreenManager1.CloseWaitForm();
                                schedulerManager.ShowDropperResultMessage(e.Allow);
                            }
                            else
                                e.Allow = false;
                        }
                        else
                            e.Allow = false;
                    }
                    else
                        e.Allow = false;
                    break;
                case TipRezStatus.Konaklamis:
                    // Konaklamis uses CanResizeCin instead of CanResizeConfirm. The rest of the
                    // chain is the same as the Vip case.
                    if (schedulerManager.CanResizeCin(e.SourceAppointment, e.EditedAppointment))
                    {
                        if (frmBlokajRackDbManager.ConflictControl(e.EditedAppointment))
                        {
                            if (schedulerManager.GetConfirmation(e.SourceAppointment, e.EditedAppointment))
                            {
                                splashScreenManager1.ShowWaitForm();
                                var rez = RezAyarla(e.EditedAppointment.Start.Date, e.EditedAppointment.End.Date,
                       Convert.ToInt32(e.EditedAppointment.ResourceId), Convert.ToInt32((e.EditedAppointment.StatusKey as Rez).Id),
                       OdaKonumIdGetir(Convert.ToInt32(e.SourceAppointment.ResourceId), Convert.ToInt32(e.EditedAppointment.ResourceId)));

                                e.Allow = OrtakKaydet(rez);

                                splashScreenManager1.CloseWaitForm();
                                schedulerManager.ShowDropperResultMessage(e.Allow);
                            }
                            else
                                e.Allow = false;
                        }
                        else
                            e.Allow = false;
                    }
                    else
                        e.Allow = false;
                    break;
            }
        }
        private void SchedulerControl1_AppointmentDrop(object sender, AppointmentDragEventArgs e)
        {

            // Uses the same check, confirm and save chain as the resize handler, but never sets
            // Handled.
            switch (e.SourceAppointment.Reservation().Status)
            {
                case TipRezStatus.Vip:
                    if (schedulerManager.CanDroppedConfirmation(e.SourceAppointment, e.EditedAppointment))
                    {
                        if (frmBlokajRackDbManager.ConflictControl(e.EditedAppointment))
                        {
                            if (schedulerManager.GetConfirmation(e.SourceAppointment, e.EditedAppointment))
                            {
                                splashScreenManager1.ShowWaitForm();
                                // For Vip, a drop saves the new start and end dates as well as the
                                // new room.
                                var rez = RezAyarla(e.EditedAppointment.Start.Date, e.EditedAppointment.End.Date,
                       Convert.ToInt32(e.EditedAppointment.ResourceId), Convert.ToInt32((e.EditedAppointment.StatusKey as Rez).Id),
                       OdaKonumIdGetir(Convert.ToInt32(e.SourceAppointment.ResourceId), Convert.ToInt32(e.EditedAppointment.ResourceId)));

                                e.Allow = OrtakKaydet(rez);

                                splashScreenManager1.CloseWaitForm();
                                schedulerManager.ShowDropperResultMessage(e.Allow);
                            }
                            else
                                e.Allow = false;
                        }
                        else
                            e.Allow = false;
                    }
                    else
                        e.Allow = false;
                    break;

                case TipRezStatus.Konaklamis:
                    if (schedulerManager.CanDroppedCin(e.SourceAppointment, e.EditedAppointment))
                    {
                        if (frmBlokajRackDbManager.ConflictControl(e.EditedAppointment))
                        {
                            if (schedulerManager.GetConfirmation(e.SourceAppointment, e.EditedAppointment))
                            {
                                splashScreenManager1.ShowWaitForm();
                                // For Konaklamis, the three-argument RezAyarla is used, so only
                                // the room and location change and the stored check-in and
                                // check-out dates stay as they were.
                                var rez = RezAyarla(Convert.ToInt32(e.EditedAppointment.ResourceId), Convert.ToInt32((e.EditedAppointment.StatusKey as Rez).Id),
                       OdaKonumIdGetir(Convert.ToInt32(e.SourceAppointment.ResourceId), Convert.ToInt32(e.EditedAppointment.ResourceId)));

                                e.Allow = OrtakKaydet(rez);

                                splashScreenManager1.CloseWaitForm();
                                schedulerManager.ShowDropperResultMessage(e.Allow);
                            }
                            else
                                e.Allow = false;
                        }
                        else
                            e.Allow = false;
                    }
                    else
                        e.Allow = false;
                    break;
            }

        }


        private void SchedulerControl1_AppointmentFlyoutShowing1(object sender, AppointmentFlyoutShowingEventArgs e)
        {
            // The built-in flyout is suppressed, and the hovered reservation is shown in the
            // detail control instead.
            e.Cancel = true;
            rezDetayUserControl1.RezId = (e.FlyoutData.Appointment.StatusKey as Rez).Id;
        }

        #region DB YANI EVENTLER

        Rez rezGetir(int rezId)
        {
            // Reads the full Rez by id from the shared context.
            var rez = datastatic._dbContextyeni.TamOku(typeof(Rez), rezId) as Rez;
            // The form becomes the error receiver only if none is set yet. In that case the
            // default Geceleme gets the Rez as its receiver, again only if it has none.
            if (rez.HataAlici == null)
            {
                rez.SetHataAlici(this);
                if (rez.DefGeceleme().HataAlici == null)
                    rez.DefGeceleme().SetHataAlici(rez);
            }
            // Copies the current price, currency and totals into the underscore fields, so these
            // keep the values loaded here.
            rez._SabitFiyat = rez.SabitFiyat;
            rez._DovizId = rez.DovizId;
            rez._GunlukTutar = rez.GunlukTutar;
            rez._ToplamTutar = rez.ToplamTutar;
            return rez;

        }
        Rez RezAyarla(DateTime cin, DateTime cout, int odaId, int rezId, OdaKonum odaKonum)
        {
            // Returns a Rez with new check-in and check-out dates, room and location. A null
            // result from rezGetir yields a placeholder Rez with Id -1 instead of null.
            var rez = rezGetir(rezId);
            if (rez != null)
            {
                rez.CinTarih = cin;
                // The old location id has to be saved before OdaKonumId is overwritten on the next
                // line, otherwise the previous value is lost.
                rez.DefGeceleme().EskiOdaKonumId = rez.DefGeceleme().OdaKonumId;
                rez.DefGeceleme().OdaKonumId = odaKonum.Id;
                rez.CoutTarih = cout;
                rez.DefGeceleme().OdaId = odaId;
                return rez;
            }
            else
            {
                Rez rez1 = new Rez();
                rez1.Id = -1;
                return rez1;
            }

        }
        Rez RezAyarla(int odaId, int rezId, OdaKonum odaKonum)
        {
            // Like the five-argument overload but leaves CinTarih and CoutTarih untouched, so only
            // the room and location move.
            var rez = rezGetir(rezId);
            if (rez != null)
            {
                // As in the other overload, the previous location is stored before it is replaced.
                rez.DefGeceleme().EskiOdaKonumId = rez.DefGeceleme().OdaKonumId;

                rez.DefGeceleme().OdaKonumId = odaKonum.Id;
                rez.DefGeceleme().OdaId = odaId;
                return rez;
            }
            else
            {
                Rez rez1 = new Rez();
                rez1.Id = -1;
                return rez1;
            }
        }


        #endregion
    }
}
