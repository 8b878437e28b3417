/*
 * Drives room filtering and cut-and-paste of stays on a DevExpress scheduler rack. Checked-list
 * filters and toolbar buttons set each room resource's Visible flag from the loaded appointments.
 * The popup menu is built from two shared fields: clipboardAppointment, which is filled by Cut and
 * cleared by Paste, and isPlanningTemplate. Paste checks for conflicts through
 * frmBlokajRackDbManager and saves through OrtakKaydet; only after a successful save does it move
 * the appointment locally. Planning view narrows the resource filter to the rooms of one
 * reservation, and FilterAppointment hides every other reservation's appointments while that flag
 * is set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Helpers;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Drawing;
using Velrevex.Base.Forms;
using Velrevex.Base.DevTools;
using Velrevex.Interface;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.DataAnnotation;
using Velrevex.Base.DevTools.FrmBlokajRackDomain;

namespace Velrevex.Onburo {

    public partial class FrmBlokajRack : BaseForm, IDataUpdateAlici {

        /// <summary>
        /// Shows a room only when it passes all four checked-list filters. For each key,
        /// FilterMethod gets the resource, the key string and that list's checked items. For
        /// example, a room that matches its location and floor lists but not its name list stays
        /// hidden.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e) {
            // Each key string is passed to FilterMethod together with the checked items of the
            // list it maps to.
            Dictionary<string, CheckedListBoxControl> filterKeys = new Dictionary<string, CheckedListBoxControl>() {
                { "odaKonum",checkedListBoxControl1 },
                { "odaKat"   ,checkedListBoxControl2 },
                { "odaAdi"   ,checkedListBoxControl3 },
                { "odaTemiz" ,checkedListBoxControl4 },
            };
            Dictionary<string, Action<string>> filterFuncs = new Dictionary<string, Action<string>>() {
               
            };

            foreach (Resource resource in schedulerDataStorage1.Resources.Items) {
                resource.Visible = false;
            }

            foreach (Resource resource in schedulerDataStorage1.Resources.Items) {
                var checkResults = new List<bool>();
                foreach (var key in filterKeys) {
                    if (FilterMethod(resource,key.Key, key.Value.CheckedItems))
                        checkResults.Add(true);
                    else
                        checkResults.Add(false);
                }
                // A single false result hides the room, so the lists combine with AND.
                if (checkResults.Contains(false)) resource.Visible = false;
                else resource.Visible = true;
            }
        }

        /// <summary>
        /// Undoes the checked-list filter by making every room visible. Any Resources.Filter string
        /// set by planning view is left unchanged.
        /// </summary>
        private void simpleButton2_Click_1(object sender, EventArgs e) {
            foreach (Resource resource in schedulerDataStorage1.Resources.Items) {
                resource.Visible = true;
            }
        }

        /// <summary>
        /// The Paste item appears whenever something has been cut. The other items need a selected
        /// appointment, and they are chosen from the first selected one. Cut is offered only when
        /// its PlanlamaRoomChange is false. Entering planning view needs that flag true and the
        /// view not already active. Leaving the view is offered whenever it is active.
        /// </summary>
        private void EkstraButtons(PopupMenuShowingEventArgs e) {
            if (clipboardAppointment != null) {

                DevExpress.Utils.Menu.DXMenuItem miPaste = new DevExpress.Utils.Menu.DXMenuItem();
                miPaste.Click += PasteButton_Click;
                miPaste.Caption = "Yapıştır";
                miPaste.ImageOptions.Image = Velrevex.Base.Properties.Resources.Paste_16x16;
                e.Menu.Items.Add(miPaste);
            }

            if (schedulerControl1.SelectedAppointments.Count > 0) {
                if (!Convert.ToBoolean(schedulerControl1.SelectedAppointments[0].GetBlokajRackView().PlanlamaRoomChange)) {
                    DevExpress.Utils.Menu.DXMenuItem miCut = new DevExpress.Utils.Menu.DXMenuItem();
                    miCut.Click += CopyButton_Click;
                    miCut.Caption = "Kes";
                    var cutImage = Velrevex.Base.Properties.Resources.Cut_16x16;
                    miCut.ImageOptions.Image = cutImage;
                    e.Menu.Items.Add(miCut);
                }

                if (!isPlanningTemplate && Convert.ToBoolean(schedulerControl1.SelectedAppointments[0].GetBlokajRackView().PlanlamaRoomChange)) {
                    DevExpress.Utils.Menu.DXMenuItem planningTemplateGoruntule = new DevExpress.Utils.Menu.DXMenuItem();
                    planningTemplateGoruntule.Click += ShowPlanningTemplate_Click;
                    planningTemplateGoruntule.Caption = "Planlama Görünümüne Geç";
                    planningTemplateGoruntule.ImageOptions.Image = Velrevex.Base.Properties.Resources.Accounting_16x16;
                    e.Menu.Items.Add(planningTemplateGoruntule);
                }

                if (isPlanningTemplate) {
                    DevExpress.Utils.Menu.DXMenuItem normalGoruntule = new DevExpress.Utils.Menu.DXMenuItem();
                    normalGoruntule.Click += CloasePlanningTemplate_Click;
                    normalGoruntule.Caption = "Planlama Görünümünden Çık";
                    normalGoruntule.ImageOptions.Image = Velrevex.Base.Properties.Resources.Accounting_16x16;
                    e.Menu.Items.Add(normalGoruntule);
                }
            }
        }

        /// <summary>
        /// Moves the cut appointment to the selected room. In-house stays keep their dates and only
        /// change room. Other stays move to the start of the selected interval and keep their
        /// length.
        /// </summary>
        private void PasteButton_Click(object sender, EventArgs e) {
            if (clipboardAppointment == null) return;

            // Appointments flagged "planning" are never pasted. This return runs before the wait
            // form opens, so there is nothing to close.
            if (Convert.ToBoolean(clipboardAppointment.CustomFields["planning"])) return;

            splashScreenManager1.ShowWaitForm();


            int roomId = 0;
            DateTime targetAppointmentStart = new DateTime();
            DateTime targetAppointmentEnd = new DateTime();
            // The duration is reapplied at the target. For example, a 3-day stay pasted at the
            // 10th, 14:00 ends on the 13th, 14:00.
            var duration = clipboardAppointment.Duration;
            if (clipboardAppointment != null) {
                targetAppointmentStart = schedulerControl1.SelectedInterval.Start;
                targetAppointmentEnd = targetAppointmentStart.AddDays(duration.TotalDays);

                // The target room is the currently selected resource. OdaKonumIdGetir receives
                // both the source room id and the target room id.
                roomId = Convert.ToInt32(schedulerControl1.SelectedResource.Id);
                var odaKonum = OdaKonumIdGetir(Convert.ToInt32(clipboardAppointment.ResourceId), roomId);

                if (clipboardAppointment.Reservation().Status == TipRezStatus.Inhouse) {


                    // The conflict check uses the appointment's own Start and End, because
                    // in-house dates stay fixed. When ConflictControl returns false, nothing is
                    // saved, no message is shown, and the appointment stays cut.
                    if (frmBlokajRackDbManager.ConflictControl(clipboardAppointment.Start, clipboardAppointment.End,
                        roomId, odaKonum.Id, clipboardAppointment.Reservation().Id)) {

                        // This RezAyarla overload takes no dates, and the reservation id comes
                        // from StatusKey cast to Rez.
                        var rez = RezAyarla(roomId, (clipboardAppointment.StatusKey as Rez).Id, odaKonum);

                        bool result = OrtakKaydet(rez);

                        if (result) {
                            // The local appointment changes only after the save succeeds. The
                            // refresh is queued with BeginInvoke so it runs after this handler
                            // returns.
                            clipboardAppointment.ResourceId = roomId;

                            BeginInvoke((MethodInvoker)delegate () {
                                schedulerControl1.RefreshData();
                            });

                            clipboardAppointment = null;
                            GenelStaticler.UserMessages.MesajVer("İşlem Başarılı");
                        } else {
                            // On failure the cut is cleared too, so the user must cut again to
                            // retry.
                            clipboardAppointment = null;
                            GenelStaticler.UserMessages.MesajVer("İşlem Başarısız");
                        }


                    }
                    // The wait form is closed here because the return skips the close at the end
                    // of the method.
                    splashScreenManager1.CloseWaitForm();
                    return;
                }


                // This checks for conflicts over the new date range in the target room.
                if (frmBlokajRackDbManager.ConflictControl(targetAppointmentStart, targetAppointmentEnd, roomId,
                    odaKonum.Id, clipboardAppointment.Reservation().Id)) {

                    // Here the reservation id comes from the rack view's RezId, not from
                    // StatusKey.
                    var rez = RezAyarla(targetAppointmentStart, targetAppointmentEnd, roomId, clipboardAppointment.GetBlokajRackView().RezId, odaKonum);

                    bool result = OrtakKaydet(rez);


                    if (result) {
                        // Start, End and room are all updated, so the rack shows the stay in its
                        // new place without reloading it.
                        clipboardAppointment.Start = targetAppointmentStart;
                        clipboardAppointment.End = targetAppointmentEnd;
                        clipboardAppointment.ResourceId = roomId;
                        BeginInvoke((MethodInvoker)delegate () {
                            schedulerControl1.RefreshData();
                        });

                        clipboardAppointment = null;
                        GenelStaticler.UserMessages.MesajVer("İşlem Başarılı");
                    } else {
                        clipboardAppointment = null;
                        GenelStaticler.UserMessages.MesajVer("İşlem Başarısız");
                    }


                }
            }

            splashScreenManager1.CloseWaitForm();

        }

        /// <summary>
        /// Keeps the first selected appointment in clipboardAppointment, and nothing is changed
        /// until Paste runs. The Cut item is added only when at least one appointment is selected.
        /// </summary>
        private void CopyButton_Click(object sender, EventArgs e) {
            clipboardAppointment = schedulerControl1.SelectedAppointments[0];
        }


        /// <summary>
        /// In planning view with a selection, cancels every appointment whose RezId differs from
        /// the first selected one. With no selection, nothing is filtered.
        /// </summary>
        private void SchedulerDataStorage1_FilterAppointment(object sender, PersistentObjectCancelEventArgs e) {
            if (isPlanningTemplate && schedulerControl1.SelectedAppointments.Count > 0) {
                if (schedulerControl1.SelectedAppointments[0].GetBlokajRackView().RezId != (e.Object as Appointment).GetBlokajRackView().RezId) {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Limits the rack to the rooms used by the selected reservation. For rooms 12 and 15 the
        /// filter becomes "[Id]=12 Or [Id]=15". When one room holds several parts of the stay, its
        /// term simply repeats.
        /// </summary>
        private void ShowPlanningTemplate_Click(object sender, EventArgs e) {
            isPlanningTemplate = true;
            IList<string> filterList = new List<string>();

            var data = schedulerDataStorage1.Appointments.Items.Where(x => x.GetBlokajRackView().RezId ==
                 schedulerControl1.SelectedAppointments[0].GetBlokajRackView().RezId).ToList();



            // Visibility filters from the other buttons are removed first, so that only the Id
            // filter decides which rooms show.
            schedulerManager.ResourceRemoveAllFilters();

            foreach (var item in data) {
                filterList.Add("[Id]=" + item.ResourceId);
            }

            schedulerDataStorage1.Resources.Filter = string.Join(" Or ", filterList);
            schedulerControl1.RefreshData();
        }

        /// <summary>
        /// Clearing the flag also stops FilterAppointment from hiding appointments once the refresh
        /// runs.
        /// </summary>
        private void CloasePlanningTemplate_Click(object sender, EventArgs e) {
            schedulerDataStorage1.Resources.Filter = "";
            isPlanningTemplate = false;
            schedulerControl1.RefreshData();
        }


        /// <summary>
        /// Returns the interfaces of ModelTip that themselves extend InterfaceTip. InterfaceTip
        /// itself is not returned, because its own GetInterfaces list does not contain it.
        /// </summary>
        private Type[] GetTipInterfaces( Type ModelTip,  Type InterfaceTip) {

            return ModelTip.GetInterfaces().Where(inter => inter.GetInterfaces().Contains(InterfaceTip)).ToArray();
        }

        private void simpleButton3_Click(object sender, EventArgs e) {
            RefreshData();
        }

        /// <summary>
        /// Occupied rooms: a room is visible when any appointment in it has the rack status
        /// Inhouse. Ids are compared after Convert.ToInt32 on both sides.
        /// </summary>
        private void doluOdaFiltreBtn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            schedulerManager.ResourceRemoveAllFilters();

            List<string> filterList = new List<string>();
            foreach (var item in schedulerDataStorage1.Resources.Items) {
                if (schedulerDataStorage1.Appointments.Items.Any(x => Convert.ToInt32(x.ResourceId) == Convert.ToInt32(item.Id) &&
                    x.GetBlokajRackView().RezStatus == TipRezStatus.Inhouse)) {
                    item.Visible = true;
                } else {
                    item.Visible = false;
                }
            }
        }

        /// <summary>
        /// Vacant rooms: a room is visible when it has no appointment at all, or when it has a
        /// non-in-house appointment whose Start equals OnburoTarihi exactly, time included.
        /// </summary>
        private void bosOdaFiltreBtn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            schedulerManager.ResourceRemoveAllFilters();

            List<string> filterList = new List<string>();
            foreach (var item in schedulerDataStorage1.Resources.Items) {
                if ((schedulerDataStorage1.Appointments.Items.Any(x => Convert.ToInt32(x.ResourceId) == Convert.ToInt32(item.Id) &&
                     x.Start == OnburoParams.OnburoTarihi && x.Reservation().Status != TipRezStatus.Inhouse)) ||
                    !(schedulerDataStorage1.Appointments.Items.Any(x => Convert.ToInt32(x.ResourceId) == Convert.ToInt32(item.Id))) ) {
                    item.Visible = true;
                } else {
                    item.Visible = false;
                }
            }
        }

        private void tumuFilterBtn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            schedulerManager.ResourceRemoveAllFilters();
        }

        /// <summary>
        /// Goes to the day before OnburoTarihi, so the previous day is also in view.
        /// </summary>
        private void buguneGitBarBtn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            schedulerControl1.GoToDate(OnburoParams.OnburoTarihi.AddDays(-1));

        }

        /// <summary>
        /// Expected departures: a room is visible when it has an in-house base-part appointment
        /// whose reservation checks out on OnburoTarihi. The view then goes to the earliest such
        /// Start, or to OnburoTarihi when none is earlier.
        /// </summary>
        private void gitmesiBeklenenBarBtn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            schedulerManager.ResourceRemoveAllFilters();
            var goToDate = OnburoParams.OnburoTarihi;
            foreach (var item in schedulerDataStorage1.Resources.Items) {
                var appointment = schedulerDataStorage1.Appointments.Items.Where(x => Convert.ToInt32(x.ResourceId) == Convert.ToInt32(item.Id)
                && x.Reservation().CoutTarih == OnburoParams.OnburoTarihi && x.Reservation().Status == TipRezStatus.Inhouse 
                && Convert.ToBoolean(x.CustomFields["planning_base_part"])).FirstOrDefault();
                // Only the first matching appointment per room is used to choose the date to show.
                if (appointment != null) {
                    if (appointment.Start < goToDate) goToDate = appointment.Start;
                    item.Visible = true;
                } else {
                    item.Visible = false;
                }
            }
            schedulerControl1.GoToDate(goToDate);
        }

        /// <summary>
        /// Expected arrivals: a room is visible when it has an Arrival-status appointment whose
        /// Start equals OnburoTarihi exactly.
        /// </summary>
        private void gelmesiBeklenenBarBtn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            schedulerManager.ResourceRemoveAllFilters();

            foreach (var item in schedulerDataStorage1.Resources.Items) {
                if ((schedulerDataStorage1.Appointments.Items.Any(x => Convert.ToInt32(x.ResourceId) == Convert.ToInt32(item.Id) &&
                     x.Start == OnburoParams.OnburoTarihi && x.GetBlokajRackView().RezStatus == TipRezStatus.Arrival))) {
                    item.Visible = true;
                } else {
                    item.Visible = false;
                }
            }
            schedulerControl1.GoToDate(OnburoParams.OnburoTarihi);
        }

        /// <summary>
        /// Sets visibility only on resources whose "hayali" custom field is true; other rooms keep
        /// their current state. The refresh is queued until after the caller returns.
        /// </summary>
        void IncludePmRooms ( bool state) {
            foreach (Resource resource in schedulerDataStorage1.Resources.Items) {
                if (Convert.ToBoolean(resource.CustomFields["hayali"])) {
                    resource.Visible = state;
                }
            }

            BeginInvoke((MethodInvoker)delegate () {
                schedulerControl1.RefreshData();
            });
        }

        private void includePmRoomsCb_CheckedChanged(object sender,  EventArgs e) {
            IncludePmRooms(includePmRoomsCb.Checked);
        }

        /// <summary>
        /// Disposes the designer components container when the form is disposed explicitly, then
        /// calls the base implementation.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
