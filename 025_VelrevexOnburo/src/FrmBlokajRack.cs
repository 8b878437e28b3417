/*
 * Handlers for a DevExpress room-rack scheduler form: they show or hide room resources by
 * checked-list criteria, by reservation status on OnburoParams.OnburoTarihi, or by the "hayali"
 * flag, and they move reservation appointments between rooms. EkstraButtons adds context-menu
 * items that drive two shared fields: clipboardAppointment and isPlanningTemplate. Cut stores the
 * selected appointment in clipboardAppointment, and a later Paste checks for conflicts, saves
 * through RezAyarla and OrtakKaydet, then clears it. While isPlanningTemplate is true, the
 * resource filter string and the FilterAppointment handler limit the view to the rooms and
 * appointments of one reservation.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using Velrevex.Interface;
using DevExpress.XtraScheduler;
using Velrevex.Base.DevTools.FrmBlokajRackDomain;
using Velrevex.Data.Model.Onburo;
using Velrevex.Base.DevTools;
using System.Transactions;
using DevExpress.XtraScheduler.Drawing;
using Velrevex.Data;
using Velrevex.Base;
using Velrevex.DesktopUtil;
using DevExpress.XtraBars;
using Velrevex.Data.Model.Muhasebe;
using Velrevex.Extensions;
using Velrevex.Report;
using Velrevex.Report.Muhasebe;
using DevExpress.Utils.Menu;
using DevExpress.Utils;
using DevExpress.XtraSplashScreen;

namespace Velrevex.Onburo
{
    public partial class FrmBlokajRack : Base.Forms.BaseForm, Interface.IDataUpdateAlici
    {

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Pairs each key passed to FilterMethod with the checked list box that supplies its
            // checked items.
            var dict = new Dictionary<string, DevExpress.XtraEditors.CheckedListBoxControl>()
                {
                    {"odaKonum" ,checkedListBoxControl1 },
                    {"odaKat" ,checkedListBoxControl2 },
                    {"odaAdi" ,checkedListBoxControl3 },
                    {"odaTemiz" ,checkedListBoxControl4 }
                };

            // Every room is hidden first, so a room ends up visible only if the loop below shows
            // it again.
            foreach (Resource resource in schedulerDataStorage1.Resources.Items)
            {
                resource.Visible = false;
            }
            foreach (Resource resource in schedulerDataStorage1.Resources.Items)
            {

                // Holds one result per filter, in dictionary order.
                List<bool> boolList = new List<bool>();
                foreach (var pair in dict)
                {
                    if (FilterMethod(resource, pair.Key, pair.Value.CheckedItems))
                        boolList.Add(true);
                    else
                        boolList.Add(false);
                }
                // A room stays visible only if every filter passed; with three passes and one
                // failure the list contains false and the room is hidden.
                resource.Visible = boolList.Contains(false) ? false : true;
            }
        }

        private void simpleButton2_Click_1(object sender, EventArgs e)
        {
            // Makes every room visible again but leaves the checked list boxes unchanged.
            foreach (Resource resource in schedulerDataStorage1.Resources.Items)
            {
                resource.Visible = true;
            }
        }

        void EkstraButtons(PopupMenuShowingEventArgs e)
        {
            // Paste is offered only after a Cut has filled clipboardAppointment.
            if (clipboardAppointment != null)
            {
                DXMenuItem pasteMenuItem = new DXMenuItem();
                pasteMenuItem.Click += PasteButton_Click;
                pasteMenuItem.Caption = "Yapıştır";
                pasteMenuItem.ImageOptions.Image = Velrevex.Base.Properties.Resources.Paste_16x16;
                e.Menu.Items.Add(pasteMenuItem);
            }

            if (schedulerControl1.SelectedAppointments.Count > 0)
            {
                // Cut is offered only when PlanlamaRoomChange of the first selected appointment
                // converts to false. The planning-view item below needs it to be true, so at most
                // one of the two appears.
                if (!Convert.ToBoolean(schedulerControl1.SelectedAppointments[0].GetBlokajRackView().PlanlamaRoomChange))
                {
                    DXMenuItem copyMenuItem = new DXMenuItem();
                    copyMenuItem.Click += CopyButton_Click;
                    copyMenuItem.Caption = "Kes";
                    copyMenuItem.ImageOptions.Image = Velrevex.Base.Properties.Resources.Cut_16x16;
                    e.Menu.Items.Add(copyMenuItem);
                }
                if (isPlanningTemplate == false && Convert.ToBoolean(schedulerControl1.SelectedAppointments[0].GetBlokajRackView().PlanlamaRoomChange))
                {
                    DXMenuItem showPlanningTemplateMenuItem = new DXMenuItem();
                    showPlanningTemplateMenuItem.Click += ShowPlanningTemplate_Click;
                    showPlanningTemplateMenuItem.Caption = "Planlama Görünümüne Geç";
                    showPlanningTemplateMenuItem.ImageOptions.Image = Velrevex.Base.Properties.Resources.Accounting_16x16;
                    e.Menu.Items.Add(showPlanningTemplateMenuItem);
                }
                // While the planning view is active, the exit item is offered for any selection,
                // whatever its PlanlamaRoomChange value.
                if (isPlanningTemplate == true)
                {
                    DXMenuItem showPlanningTemplateMenuItem = new DXMenuItem();
                    showPlanningTemplateMenuItem.Click += CloasePlanningTemplate_Click;
                    showPlanningTemplateMenuItem.Caption = "Planlama Görünümünden Çık";
                    showPlanningTemplateMenuItem.ImageOptions.Image = Velrevex.Base.Properties.Resources.Accounting_16x16;
                    e.Menu.Items.Add(showPlanningTemplateMenuItem);
                }
            }
        }

        private void PasteButton_Click(object sender, EventArgs e)
        {
            if (clipboardAppointment == null)
                return;
            // Appointments whose "planning" custom field is true are not pasted, and these early
            // returns happen before the wait form opens.
            if (Convert.ToBoolean(clipboardAppointment.CustomFields["planning"]))
                return;
            splashScreenManager1.ShowWaitForm();
            int targetResouceId = 0;
            DateTime start = default;
            DateTime end = default;

            // The cut appointment's length is kept, so a two-day stay pasted on a new start cell
            // ends two days after that start.
            TimeSpan duration = clipboardAppointment.Duration;


            if (clipboardAppointment != null)
            {
                start = schedulerControl1.SelectedInterval.Start;
                end = start.AddDays(duration.TotalDays);

                targetResouceId = Convert.ToInt32(schedulerControl1.SelectedResource.Id);
                var hedefOdaKonum = OdaKonumIdGetir(Convert.ToInt32(clipboardAppointment.ResourceId), targetResouceId);

                // A reservation with status ÇıkacakKişiler keeps its dates: the conflict check
                // uses the appointment's own Start and End, and only the room changes.
                if (clipboardAppointment.Reservation().Status == Interface.TipRezStatus.ÇıkacakKişiler)
                {
                    // The move goes ahead only when ConflictControl returns true; otherwise the
                    // clipboard is kept, so the user can try another cell.
                    if (frmBlokajRackDbManager.ConflictControl(clipboardAppointment.Start, clipboardAppointment.End, targetResouceId, hedefOdaKonum.Id, clipboardAppointment.Reservation().Id))
                    {
                        Rez rez = RezAyarla(targetResouceId, (clipboardAppointment.StatusKey as Rez).Id, hedefOdaKonum);
                        var bl = OrtakKaydet(rez);
                        if (bl)
                        {
                            clipboardAppointment.ResourceId = targetResouceId;

                            // BeginInvoke posts the refresh to the message loop, so it runs after
                            // this handler returns.
                            BeginInvoke(new MethodInvoker(() => { schedulerControl1.RefreshData(); }));

                            // The clipboard is cleared after success and after failure alike, so
                            // one cut can be pasted only once it has reached the save step.
                            clipboardAppointment = null;
                            GenelStaticler.UserMessages.MesajVer("İşlem Başarılı");
                        }
                        else
                        {
                            clipboardAppointment = null;
                            GenelStaticler.UserMessages.MesajVer("İşlem Başarısız");
                        }
                    }
                    // This branch closes the wait form itself because it returns before the shared
                    // close at the end.
                    splashScreenManager1.CloseWaitForm();
                    return;
                }
                // The other statuses move both dates and room: the new start is the selected
                // cell's start, and the end is that start plus the kept duration.
                if (frmBlokajRackDbManager.ConflictControl(start, end, targetResouceId, hedefOdaKonum.Id, clipboardAppointment.Reservation().Id))
                {
                    Rez rez = RezAyarla(start, end, targetResouceId, clipboardAppointment.GetBlokajRackView().RezId, hedefOdaKonum);
                    var bl = OrtakKaydet(rez);
                    if (bl)
                    {
                        // The scheduler object is changed only after OrtakKaydet reports success,
                        // so the rack matches the saved record.
                        clipboardAppointment.Start = start;
                        clipboardAppointment.End = end;
                        clipboardAppointment.ResourceId = targetResouceId;

                        BeginInvoke(new MethodInvoker(() => { schedulerControl1.RefreshData(); }));

                        clipboardAppointment = null;
                        GenelStaticler.UserMessages.MesajVer("İşlem Başarılı");
                    }
                    else
                    {
                        clipboardAppointment = null;
                        GenelStaticler.UserMessages.MesajVer("İşlem Başarısız");
                    }
                }
            }
            splashScreenManager1.CloseWaitForm();

        }

        private void CopyButton_Click(object sender, EventArgs e)
        {
            // Takes the first selected appointment only; nothing is removed from the rack until
            // the paste saves.
            clipboardAppointment = schedulerControl1.SelectedAppointments[0];
        }

        private void SchedulerDataStorage1_FilterAppointment(object sender, PersistentObjectCancelEventArgs e)
        {
            // In the planning view, an appointment is hidden when its RezId differs from that of
            // the first selected appointment; with no selection nothing is hidden.
            if (isPlanningTemplate)
            {
                if (schedulerControl1.SelectedAppointments.Count > 0)
                {
                    if (!(schedulerControl1.SelectedAppointments[0].GetBlokajRackView().RezId == (e.Object as Appointment).GetBlokajRackView().RezId))
                    {
                        e.Cancel = true;
                    }
                }
            }
        }

        private void ShowPlanningTemplate_Click(object sender, EventArgs e)
        {
            isPlanningTemplate = true;
            IList<string> list = new List<string>();
            // Collects every appointment of the selected reservation, whichever room it sits in.
            var appos = schedulerDataStorage1.Appointments.Items.Where(x => x.GetBlokajRackView().RezId == schedulerControl1.SelectedAppointments[0].GetBlokajRackView().RezId).ToList();
            schedulerManager.ResourceRemoveAllFilters();
            foreach (var item in appos)
            {
                // Builds one term per appointment, so rooms with Id 5 and 9 give the filter
                // "[Id]=5 Or [Id]=9".
                list.Add($"[Id]=" + item.ResourceId.ToString());
            }
            schedulerDataStorage1.Resources.Filter = string.Join(" Or ", list);
            schedulerControl1.RefreshData();
        }
        private void CloasePlanningTemplate_Click(object sender, EventArgs e)
        {
            // An empty filter string lets all rooms through again.
            schedulerDataStorage1.Resources.Filter = "";
            isPlanningTemplate = false;
            schedulerControl1.RefreshData();
        }

        Type[] GetTipInterfaces(Type ModelTip, Type InterfaceTip)
        {
            // Keeps only those interfaces of ModelTip that themselves inherit InterfaceTip; if
            // ModelTip implements IA, which extends IB, and IB itself, then asking for IB returns
            // only IA, because IB does not list itself among its own interfaces.
            Type[] tipInterfaces = ModelTip.GetInterfaces().Where(inter => inter.GetInterfaces().Contains(InterfaceTip)).ToArray();
            return tipInterfaces;
        }

        private void simpleButton3_Click(object sender, EventArgs e)
        {
            // Reloads through the form's RefreshData.
            this.RefreshData();
        }

        private void doluOdaFiltreBtn_ItemClick(object sender, ItemClickEventArgs e)
        {
            schedulerManager.ResourceRemoveAllFilters();

            foreach (Resource item in schedulerDataStorage1.Resources.Items)
            {
                // A room is shown when any appointment on it has RezStatus ÇıkacakKişiler.
                if (schedulerDataStorage1.Appointments.Items.Any(x =>
                         Convert.ToInt32(x.ResourceId) == Convert.ToInt32(item.Id) && //oda kontrol
                         x.GetBlokajRackView().RezStatus == Interface.TipRezStatus.ÇıkacakKişiler)) //rez durum kontrol
                {
                    item.Visible = true;
                }
                else
                {
                    item.Visible = false;
                }
            }
        }

        private void bosOdaFiltreBtn_ItemClick(object sender, ItemClickEventArgs e)
        {
            schedulerManager.ResourceRemoveAllFilters();

            foreach (Resource item in schedulerDataStorage1.Resources.Items)
            {
                // A room is shown if it has no appointment at all, or if it has one that starts
                // exactly at OnburoTarihi with a status other than ÇıkacakKişiler. The DateTime
                // comparison includes the time part.
                if (schedulerDataStorage1.Appointments.Items.Any(x =>
                        Convert.ToInt32(x.ResourceId) == Convert.ToInt32(item.Id) && //oda kontrol
                        x.Start == OnburoParams.OnburoTarihi && //bugün başlayan
                        x.Reservation().Status != Interface.TipRezStatus.ÇıkacakKişiler)
                    || //veya
                    !schedulerDataStorage1.Appointments.Items.Any(x => //oda kontrol
                        Convert.ToInt32(x.ResourceId) == Convert.ToInt32(item.Id)))
                {
                    item.Visible = true;
                }
                else
                {
                    item.Visible = false;
                }
            }

        }

        private void tumuFilterBtn_ItemClick(object sender, ItemClickEventArgs e)
        {
            schedulerManager.ResourceRemoveAllFilters();
        }

        private void buguneGitBarBtn_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The view opens one day before OnburoTarihi.
            schedulerControl1.GoToDate(OnburoParams.OnburoTarihi.AddDays(-1));
        }

        private void gitmesiBeklenenBarBtn_ItemClick(object sender, ItemClickEventArgs e)
        {
            schedulerManager.ResourceRemoveAllFilters();
            // firstDate starts at OnburoTarihi and is only ever moved earlier. If a matching stay
            // started three days before, the view jumps back three days.
            var firstDate = OnburoParams.OnburoTarihi;
            foreach (Resource item in schedulerDataStorage1.Resources.Items)
            {
                // Matches stays on this room that have status ÇıkacakKişiler, whose CoutTarih
                // equals OnburoTarihi, and whose "planning_base_part" custom field is true.
                var plannns = schedulerDataStorage1.Appointments.Items.Where(x =>
                    Convert.ToInt32(x.ResourceId) == Convert.ToInt32(item.Id) && //oda kontrol
                    x.Reservation().CoutTarih == OnburoParams.OnburoTarihi && //bugün çıkacak olan
                    x.Reservation().Status == Interface.TipRezStatus.ÇıkacakKişiler &&
                    Convert.ToBoolean(x.CustomFields["planning_base_part"]));
                // Only the first match per room is used to push firstDate back.
                var asaa = plannns.FirstOrDefault();
                if (asaa != null)
                {
                    if (asaa.Start < firstDate)
                    {
                        firstDate = asaa.Start;
                    }
                    item.Visible = true;
                }
                else
                {
                    item.Visible = false;
                }
            }
            schedulerControl1.GoToDate(firstDate);
        }

        private void gelmesiBeklenenBarBtn_ItemClick(object sender, ItemClickEventArgs e)
        {
            schedulerManager.ResourceRemoveAllFilters();

            foreach (Resource item in schedulerDataStorage1.Resources.Items)
            {
                // A room is shown when one of its appointments starts exactly at OnburoTarihi with
                // RezStatus Onaylı.
                if (schedulerDataStorage1.Appointments.Items.Any(x =>
                         Convert.ToInt32(x.ResourceId) == Convert.ToInt32(item.Id) && //oda kontrol
                         x.Start == OnburoParams.OnburoTarihi &&
                         x.GetBlokajRackView().RezStatus == Interface.TipRezStatus.Onaylı))
                {
                    item.Visible = true;

                }
                else
                {
                    item.Visible = false;
                }
            }

            schedulerControl1.GoToDate(OnburoParams.OnburoTarihi);

        }

        private void IncludePmRooms(bool state)
        {
            foreach (Resource item in schedulerDataStorage1.Resources.Items)
            {
                // Only rooms whose "hayali" field is true are changed; other rooms keep their
                // visibility. The field must hold a boxed bool, or the cast throws.
                if ((bool)item.CustomFields["hayali"])
                {
                    item.Visible = state;
                }
            }
            // The refresh is posted with BeginInvoke, so it runs once the checkbox event has
            // finished.
            BeginInvoke(new MethodInvoker(() => { schedulerControl1.RefreshData(); }));
        }
        private void includePmRoomsCb_CheckedChanged(object sender, EventArgs e)
        {
            this.IncludePmRooms(this.includePmRoomsCb.Checked);
        }

        protected override void Dispose(bool disposing)
        {
            // Frees the designer component container before the base form disposes itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
