/*
 * Drives the right-click menu, cut and paste, and room filters of a scheduler rack view. When the
 * menu opens it is cleared, and clipboard and planning items are added. If the selection is
 * allowed and the conflict check passes, reflection then finds the menu interfaces on the
 * reservation model and turns each into a menu item. Cut stores the selected appointment in
 * clipboardAppointment, and Paste saves a moved Rez through OrtakKaydet before updating the
 * appointment. Filter buttons toggle Resource.Visible, and planning mode shares the
 * isPlanningTemplate flag with the FilterAppointment handler.
 */
namespace Velrevex.Onburo
{
    using Velrevex.Base;
    using Velrevex.Base.DevTools;
    using Velrevex.Base.DevTools.FrmBlokajRackDomain;
    using Velrevex.Base.Forms;
    using Velrevex.Data.Context;
    using Velrevex.Data.Model;
    using Velrevex.Data.Model.Onburo;
    using Velrevex.Interface;
    using DevExpress.Utils;
    using DevExpress.Utils.Menu;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraScheduler;
    using DevExpress.XtraScheduler.Native;
    using DevExpress.XtraSplashScreen;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;

    public partial class FrmBlokajRack : BaseForm, IDataUpdateAlici
    {
        /// <summary>
        /// Saves the reservation with a "ListeRack" flag set to true in the parameter bag. The
        /// result of that save is returned whether or not any messages are shown afterwards.
        /// </summary>
        private bool OrtakKaydet(Velrevex.Data.Model.Onburo.Rez rez)
        {
            IRenvivelParam renvivelParam = new BasitParams();
            renvivelParam.PutParam("ListeRack", true);
            bool result = rez.IKaydetRun(ref renvivelParam);
            List<string> list = new List<string>();
            // The message loop runs only when at least one FormValidate result has sonuc false. It
            // then walks every entry in Tumhatalar, not only the failed ones.
            if (rez.ModelResultList != null && rez.ModelResultList.Tumhatalar.FirstOrDefault((IModelResult s) => s is FormValidate && !((FormValidate)s).sonuc) != null)
            {
                foreach (IModelResult tumhatalar in rez.ModelResultList.Tumhatalar)
                {
                    FormValidate formValidate = (FormValidate)tumhatalar;
                    if (!string.IsNullOrEmpty(formValidate.HataText) && !string.IsNullOrEmpty(formValidate.CozumText))
                    {
                        if (!string.IsNullOrEmpty(formValidate.HataText) && !string.IsNullOrEmpty(formValidate.CozumText))
                        {
                            // Each message is the error text followed directly by the solution
                            // text, with no separator between them.
                            list.Add(formValidate.HataText + formValidate.CozumText);
                        }
                    }
                }
            }
            // Two qualifying entries give two lines joined by a newline. An empty list gives an
            // empty string, so no message box appears.
            string text2 = string.Join(Environment.NewLine, list.ToList());
            if (!string.IsNullOrEmpty(text2))
            {
                GenelStaticler.UserMessages.MesajVer(string.Join(Environment.NewLine, list.ToList()));
            }
            return result;
        }

        /// <summary>
        /// Marking the event handled stops the scheduler from opening its built-in appointment edit
        /// form.
        /// </summary>
        private void SchedulerControl1_EditAppointmentFormShowing(object sender, AppointmentFormEventArgs e)
        {
            e.Handled = true;
        }

        private void SchedulerControl1_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // The scheduler's default items are removed, so only items added by this form appear.
            e.Menu.Items.Clear();
            EkstraButtons(e);
            // Model items are offered only when the selected interval starts on or after the
            // front-office date, or when an appointment is selected. Earlier empty cells get only
            // the extra buttons.
            if (schedulerControl1.SelectedInterval.Start >= OnburoParams.OnburoTarihi || schedulerControl1.SelectedAppointments.Count > 0)
            {
                // The arguments are the selected interval, the selected resource id as an int, the
                // constant 1, and the selected reservation's Id (or 1 when nothing is selected).
                // When this returns false, no model items are added.
                if (frmBlokajRackDbManager.ConflictControl(schedulerControl1.SelectedInterval.Start, schedulerControl1.SelectedInterval.End, Convert.ToInt32(schedulerControl1.SelectedResource.Id), 1, (schedulerControl1.SelectedAppointments.Count > 0) ? schedulerControl1.SelectedAppointments[0].Reservation().Id : 1))
                {
                    // CokInterlist maps each model type to its menu interfaces. The dictionary
                    // maps each model type to the record id that becomes gid in TekBarButtonEkle.
                    CokInterlist = new Dictionary<Type, Type[]>();
                    CokInterlist.Clear();
                    Dictionary<Type, int> dictionary = new Dictionary<Type, int>();
                    dictionary.Clear();
                    object id = ((SchedulerControl)sender).SelectedResource.Id;
                    if (id != null)
                    {
                        // Reads the room from the in-memory store, keeping only non-deleted rows
                        // whose SirketId equals OnburoParams.Sid.
                        Velrevex.Data.Model.Onburo.Oda oda = Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Onburo.Oda>((Velrevex.Data.Model.Onburo.Oda c) => c.Silinmis == false && c.SirketId == OnburoParams.Sid && c.Id == Convert.ToInt32(id)).FirstOrDefault();
                        if (oda != null)
                        {
                            CokInterlist.Add(oda.GetType(), GetTipInterfaces(oda.GetType(), typeof(IListeIslem)));
                            dictionary.Add(oda.GetType(), oda.Id);
                        }
                    }
                    // With no appointment selected, this new Rez supplies only its type. Because
                    // no Rez entry goes into the dictionary, its gid lookup later yields 0.
                    Velrevex.Data.Model.Onburo.Rez rez = new Velrevex.Data.Model.Onburo.Rez();
                    if (((SchedulerControl)sender).SelectedAppointments.Count > 0)
                    {
                        // The appointment's StatusKey holds the Rez model object behind it.
                        rez = ((IEnumerable<Appointment>)((SchedulerControl)sender).SelectedAppointments).FirstOrDefault().StatusKey as Velrevex.Data.Model.Onburo.Rez;
                        dictionary.Add(rez.GetType(), rez.Id);
                    }
                    CokInterlist.Add(rez.GetType(), GetTipInterfaces(rez.GetType(), typeof(IListeIslem)));
                    foreach (KeyValuePair<Type, Type[]> TekType in CokInterlist)
                    {
                        // Room entries are registered above but skipped here, so menu items come
                        // only from the reservation's interfaces.
                        if (TekType.Key.FullName == "Velrevex.Data.Model.Onburo.Oda")
                        {
                            continue;
                        }
                        Type[] value = TekType.Value;
                        // Sorting by interface name gives the menu a fixed alphabetical order.
                        foreach (Type item in from y in value
                                              orderby y.Name
                                              select y)
                        {
                            // When an appointment is selected, the Rez IEkle interface is left out
                            // of the menu.
                            if (schedulerControl1.SelectedAppointments.Count > 0 && TekType.Key.Name == "Rez" && item.Name == "IEkle")
                            {
                                continue;
                            }
                            // Such interfaces expose a method named after the interface plus
                            // "GetSecenekler". For IEkle, for example, the lookup would be
                            // IEkleGetSecenekler. Each string it returns becomes a separate menu
                            // item.
                            if (item.GetInterfaces().Contains(typeof(ICokluSecenek)))
                            {
                                MethodInfo method = item.GetMethod(item.Name + "GetSecenekler");
                                List<string> list = null;
                                // A fresh instance of the model type is created so the option
                                // method can be invoked on it with no arguments.
                                Velrevex.Data.Model.BaseModel baseModel = Activator.CreateInstance(TekType.Key) as Velrevex.Data.Model.BaseModel;
                                list = (method.Invoke(baseModel, null) as List<string>);
                                if (list != null)
                                {
                                    foreach (string item2 in list)
                                    {
                                        // Options consisting of a single space are skipped.
                                        if (item2 != " ")
                                        {
                                            // FirstOrDefault returns a pair whose Value is 0 when
                                            // the type has no entry, so gid becomes 0 in that
                                            // case.
                                            TekBarButtonEkle(sender, item, TekType.Key, new object[1]
                                            {
                                    item2
                                            }, e, dictionary.FirstOrDefault((KeyValuePair<Type, int> c) => c.Key == TekType.Key).Value);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                TekBarButtonEkle(sender, item, TekType.Key, null, e, dictionary.FirstOrDefault((KeyValuePair<Type, int> c) => c.Key == TekType.Key).Value);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds one menu item for an interface of the model type and adds it to the menu when
        /// allowed.
        /// </summary>
        private void TekBarButtonEkle(object timeline, Type item, Type ObjectType, object[] digerparams, PopupMenuShowingEventArgs e, int gid)
        {
            RenvivelDxItem renvivelDxItem = new RenvivelDxItem();
            if (item == typeof(Velrevex.Data.Model.Onburo.Rez))
            {
                renvivelDxItem.listesira = 1;
            }
            // With an option, both parameter arrays have length 2 and carry the option at index 1.
            // Without one they have length 1. Index 0 is not set here.
            if (digerparams != null)
            {
                renvivelDxItem.Runableparams = new object[2];
                renvivelDxItem.Runparams = new object[2];
                renvivelDxItem.Secenek = Convert.ToString(digerparams[0]);
                renvivelDxItem.Runableparams[1] = digerparams[0];
                renvivelDxItem.Runparams[1] = digerparams[0];
            }
            else
            {
                renvivelDxItem.Runableparams = new object[1];
                renvivelDxItem.Runparams = new object[1];
            }
            IBaseModel iBaseModel = null;
            // Loads the model of ObjectType with id gid from the in-memory store. Its list names
            // are used to fill the caption.
            iBaseModel = VelrevexDbManager.Instance.RamdenTekModel(ObjectType, gid, false);
            // The caption comes from the interface's IslemAdi template, with #Kayit#, #Model# and
            // #Secenek# replaced. For example, "#Secenek# #Model#" with option "A" starts with "A"
            // followed by the model list name.
            renvivelDxItem.Caption = GenelStaticler.GetInterfaceListeAdi(item).IslemAdi.Replace("#Kayit#", iBaseModel.kayitlisteadi()).Replace("#Model#", iBaseModel.modellisteadi())
                .Replace("#Secenek#", renvivelDxItem.Secenek);
            renvivelDxItem.ImageOptions.Image = (Image)Velrevex.Base.Properties.Resources.ResourceManager.GetObject(GenelStaticler.GetInterfaceListeAdi(item).ButonResim);
            // The click closure captures timeline, item, gid and ObjectType, so each item runs
            // against the record it was built for.
            renvivelDxItem.Click += delegate
            {
                renvivelDxItem.Run(timeline, item, gid, ObjectType);
            };
            // An IEkle item with gid 0 is added without calling Runable. Every other item is added
            // only if Runable returns true.
            if (gid == 0 && item.Name == "IEkle")
            {
                e.Menu.Items.Add(renvivelDxItem);
            }
            else if (renvivelDxItem.Runable(item, gid, ObjectType))
            {
                e.Menu.Items.Add(renvivelDxItem);
            }
        }

        /// <summary>
        /// Maps four checked lists to the keys odaKonum, odaKat, odaAdi and odaTemiz, then hides
        /// every resource before re-evaluating each one.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            Dictionary<string, CheckedListBoxControl> dictionary = new Dictionary<string, CheckedListBoxControl>();
            dictionary.Add("odaKonum", checkedListBoxControl1);
            dictionary.Add("odaKat", checkedListBoxControl2);
            dictionary.Add("odaAdi", checkedListBoxControl3);
            dictionary.Add("odaTemiz", checkedListBoxControl4);
            foreach (Resource item in schedulerDataStorage1.Resources.Items)
            {
                item.Visible = false;
            }
            foreach (Resource item2 in schedulerDataStorage1.Resources.Items)
            {
                List<bool> list = new List<bool>();
                foreach (KeyValuePair<string, CheckedListBoxControl> item3 in dictionary)
                {
                    // FilterMethod decides, per key, whether the resource matches the items
                    // checked in that list.
                    if (FilterMethod(item2, item3.Key, item3.Value.CheckedItems))
                    {
                        list.Add(item: true);
                    }
                    else
                    {
                        list.Add(item: false);
                    }
                }
                // A resource is shown only when no filter returned false, so the four lists
                // combine with AND.
                item2.Visible = !list.Contains(item: false);
            }
        }

        private void simpleButton2_Click_1(object sender, EventArgs e)
        {
            // Makes every resource visible again. The storage's Filter string is left unchanged.
            foreach (Resource item in schedulerDataStorage1.Resources.Items)
            {
                item.Visible = true;
            }
        }

        /// <summary>
        /// These items are added before the model items, so they appear at the top of the menu.
        /// </summary>
        private void EkstraButtons(PopupMenuShowingEventArgs e)
        {
            // Paste is offered whenever something has been cut, whatever is currently selected.
            if (clipboardAppointment != null)
            {
                DXMenuItem dXMenuItem = new DXMenuItem();
                dXMenuItem.Click += PasteButton_Click;
                dXMenuItem.Caption = "Yapıştır";
                dXMenuItem.ImageOptions.Image = Velrevex.Base.Properties.Resources.Paste_16x16;
                e.Menu.Items.Add(dXMenuItem);
            }
            if (schedulerControl1.SelectedAppointments.Count > 0)
            {
                // Cut is offered only for appointments whose "planning" custom field converts to
                // false.
                if (!Convert.ToBoolean(schedulerControl1.SelectedAppointments[0].CustomFields["planning"]))
                {
                    DXMenuItem dXMenuItem2 = new DXMenuItem();
                    dXMenuItem2.Click += CopyButton_Click;
                    dXMenuItem2.Caption = "Kes";
                    dXMenuItem2.ImageOptions.Image = Velrevex.Base.Properties.Resources.Cut_16x16;
                    e.Menu.Items.Add(dXMenuItem2);
                }
                // Appointments with "planning" set offer a switch into planning view instead of
                // Cut.
                if (Convert.ToBoolean(schedulerControl1.SelectedAppointments.FirstOrDefault().CustomFields["planning"]))
                {
                    DXMenuItem dXMenuItem3 = new DXMenuItem();
                    dXMenuItem3.Click += ShowPlanningTemplate_Click;
                    dXMenuItem3.Caption = "Planlama Görünümüne Geç";
                    dXMenuItem3.ImageOptions.Image = Velrevex.Base.Properties.Resources.Accounting_32x32;
                    e.Menu.Items.Add(dXMenuItem3);
                }
                // The exit item appears only while planning mode is on and an appointment is
                // selected.
                if (isPlanningTemplate)
                {
                    DXMenuItem dXMenuItem4 = new DXMenuItem();
                    dXMenuItem4.Click += CloasePlanningTemplate_Click;
                    dXMenuItem4.Caption = "Planlama Görünümünden Çık";
                    dXMenuItem4.ImageOptions.Image = Velrevex.Base.Properties.Resources.Accounting_32x32;
                    e.Menu.Items.Add(dXMenuItem4);
                }
            }
        }

        private void PasteButton_Click(object sender, EventArgs e)
        {
            // A planning appointment on the clipboard is never pasted; the click then does
            // nothing.
            if (clipboardAppointment != null && !Convert.ToBoolean(clipboardAppointment.CustomFields["planning"]))
            {
                splashScreenManager1.ShowWaitForm();
                int num = 0;
                DateTime dateTime = default(DateTime);
                DateTime datetime = default(DateTime);
                TimeSpan duration = clipboardAppointment.Duration;
                if (clipboardAppointment != null)
                {
                    dateTime = schedulerControl1.SelectedInterval.Start;
                    // The new end is the selected start plus the original duration. For example, a
                    // 3-day stay pasted on the 10th ends on the 13th.
                    datetime = dateTime.AddDays(duration.TotalDays);
                    num = Convert.ToInt32(schedulerControl1.SelectedResource.Id);
                    // Given the old resource id and the target room id, this returns the OdaKonum
                    // whose Id feeds the conflict check and RezAyarla.
                    Velrevex.Data.Model.Onburo.OdaKonum odaKonum = OdaKonumIdGetir(Convert.ToInt32(clipboardAppointment.ResourceId), num);
                    // RackBlokaj reservations keep their original dates and only change room.
                    // Other reservations move to the selected start and the computed end.
                    if (clipboardAppointment.Reservation().Status == TipRezStatus.RackBlokaj)
                    {
                        if (frmBlokajRackDbManager.ConflictControl(clipboardAppointment.Start, clipboardAppointment.End, num, odaKonum.Id, clipboardAppointment.Reservation().Id))
                        {
                            Velrevex.Data.Model.Onburo.Rez rez = RezAyarla(num, (clipboardAppointment.StatusKey as Velrevex.Data.Model.Onburo.Rez).Id, odaKonum);
                            if (OrtakKaydet(rez))
                            {
                                // The in-memory appointment changes only after the save succeeds.
                                // RefreshData is queued through BeginInvoke, so it runs after this
                                // handler returns.
                                clipboardAppointment.ResourceId = num;
                                BeginInvoke((MethodInvoker)delegate
                                {
                                    schedulerControl1.RefreshData();
                                });
                                // The clipboard is cleared after both a successful and a failed
                                // save. If the conflict check fails, the clipboard stays set and
                                // no message is shown.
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
                    else if (frmBlokajRackDbManager.ConflictControl(dateTime, datetime, num, odaKonum.Id, clipboardAppointment.Reservation().Id))
                    {
                        Velrevex.Data.Model.Onburo.Rez rez2 = RezAyarla(dateTime, datetime, num, (clipboardAppointment.StatusKey as Velrevex.Data.Model.Onburo.Rez).Id, odaKonum);
                        if (OrtakKaydet(rez2))
                        {
                            clipboardAppointment.Start = dateTime;
                            clipboardAppointment.End = datetime;
                            clipboardAppointment.ResourceId = num;
                            BeginInvoke((MethodInvoker)delegate
                            {
                                schedulerControl1.RefreshData();
                            });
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
                // Pairs with ShowWaitForm above; both run only inside the outer planning check.
                splashScreenManager1.CloseWaitForm();
            }
        }

        private void CopyButton_Click(object sender, EventArgs e)
        {
            // Cut only records the appointment. Nothing moves until Paste succeeds.
            clipboardAppointment = schedulerControl1.SelectedAppointments[0];
        }

        private void SchedulerDataStorage1_FilterAppointment(object sender, PersistentObjectCancelEventArgs e)
        {
            // In planning mode with a selection, appointments belonging to other reservations are
            // hidden by cancelling them. Both StatusKeys are cast to Rez for the comparison.
            if (isPlanningTemplate && schedulerControl1.SelectedAppointments.Count > 0 && (schedulerControl1.SelectedAppointments[0].StatusKey as Velrevex.Data.Model.Onburo.Rez).Id != ((e.Object as Appointment).StatusKey as Velrevex.Data.Model.Onburo.Rez).Id)
            {
                e.Cancel = true;
            }
        }

        private void ShowPlanningTemplate_Click(object sender, EventArgs e)
        {
            // Setting the flag makes the FilterAppointment handler start hiding other reservations
            // on the next refresh.
            isPlanningTemplate = true;
            IList<string> list = new List<string>();
            var list2 = (from x in schedulerDataStorage1.Appointments.Items
                         where (x.StatusKey as Velrevex.Data.Model.Onburo.Rez).Id == (schedulerControl1.SelectedAppointments[0].StatusKey as Velrevex.Data.Model.Onburo.Rez).Id
                         select x).ToList();
            schedulerManager.ResourceRemoveAllFilters();
            foreach (var item in list2)
            {
                list.Add("[Id]=" + item.ResourceId);
            }
            // Appointments on resources 5 and 7 give "[Id]=5 Or [Id]=7". Several appointments on
            // one resource repeat the same term.
            schedulerDataStorage1.Resources.Filter = string.Join(" Or ", list);
            schedulerControl1.RefreshData();
        }

        private void CloasePlanningTemplate_Click(object sender, EventArgs e)
        {
            // An empty filter shows all resources again. With the flag false, FilterAppointment
            // stops hiding appointments.
            schedulerDataStorage1.Resources.Filter = "";
            isPlanningTemplate = false;
            schedulerControl1.RefreshData();
        }

        private Type[] GetTipInterfaces(Type ModelTip, Type InterfaceTip)
        {
            // Keeps each interface of ModelTip whose own inherited interfaces include
            // InterfaceTip. InterfaceTip itself is not returned, because an interface's
            // GetInterfaces excludes the interface itself.
            return ModelTip.GetInterfaces().Where((Type inter) => inter.GetInterfaces().Contains(InterfaceTip)).ToArray();
        }

        private void simpleButton3_Click(object sender, EventArgs e)
        {
            Refresh();
        }

        /// <summary>
        /// Shows only rooms with at least one RackBlokaj appointment among all loaded appointments,
        /// whatever the date.
        /// </summary>
        private void doluOdaFiltreBtn_ItemClick(object sender, ItemClickEventArgs e)
        {
            schedulerManager.ResourceRemoveAllFilters();
            foreach (Resource item in schedulerDataStorage1.Resources.Items)
            {
                if (schedulerDataStorage1.Appointments.Items.Any((Appointment x) => Convert.ToInt32(x.ResourceId) == Convert.ToInt32(item.Id) && x.Reservation().Status == TipRezStatus.RackBlokaj))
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
                // A room is shown if it has no appointments at all, or if it has a non-RackBlokaj
                // appointment starting exactly at the front-office date.
                if (schedulerDataStorage1.Appointments.Items.Any((Appointment x) => Convert.ToInt32(x.ResourceId) == Convert.ToInt32(item.Id) && x.Start == OnburoParams.OnburoTarihi && x.Reservation().Status != TipRezStatus.RackBlokaj) || !schedulerDataStorage1.Appointments.Items.Any((Appointment x) => Convert.ToInt32(x.ResourceId) == Convert.ToInt32(item.Id)))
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
            // Navigates to the day before the front-office date.
            schedulerControl1.GoToDate(OnburoParams.OnburoTarihi.AddDays(-1.0));
        }

        private void gitmesiBeklenenBarBtn_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Departures view: shows rooms with a base-part RackBlokaj appointment whose
            // reservation CoutTarih equals the front-office date.
            schedulerManager.ResourceRemoveAllFilters();
            DateTime value = OnburoParams.OnburoTarihi;
            foreach (Resource item in schedulerDataStorage1.Resources.Items)
            {
                Appointment appointment = schedulerDataStorage1.Appointments.Items.Where((Appointment x) => Convert.ToInt32(x.ResourceId) == Convert.ToInt32(item.Id) && x.Reservation().CoutTarih == OnburoParams.OnburoTarihi && x.Reservation().Status == TipRezStatus.RackBlokaj && Convert.ToBoolean(x.CustomFields["planning_base_part"])).FirstOrDefault();
                if (appointment != null)
                {
                    // Tracks the earliest start among matches. If no match starts earlier, the
                    // view stays at the front-office date.
                    if (appointment.Start < value)
                    {
                        value = appointment.Start;
                    }
                    item.Visible = true;
                }
                else
                {
                    item.Visible = false;
                }
            }
            schedulerControl1.GoToDate(value);
        }

        private void gelmesiBeklenenBarBtn_ItemClick(object sender, ItemClickEventArgs e)
        {
            schedulerManager.ResourceRemoveAllFilters();
            foreach (Resource item in schedulerDataStorage1.Resources.Items)
            {
                // Arrivals view: shows rooms with a base-part Beklemede appointment starting
                // exactly at the front-office date. The direct (bool) cast needs the custom field
                // to hold a bool.
                if (schedulerDataStorage1.Appointments.Items.Any((Appointment x) => Convert.ToInt32(x.ResourceId) == Convert.ToInt32(item.Id) && x.Start == OnburoParams.OnburoTarihi && x.Reservation().Status == TipRezStatus.Beklemede && (bool)x.CustomFields["planning_base_part"]))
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
            // Only resources whose "hayali" field is true change visibility; all others keep their
            // current state.
            foreach (Resource item in schedulerDataStorage1.Resources.Items)
            {
                if ((bool)item.CustomFields["hayali"])
                {
                    item.Visible = state;
                }
            }
            // The refresh is queued through BeginInvoke, so it runs after the checkbox event
            // finishes.
            BeginInvoke((MethodInvoker)delegate
            {
                schedulerControl1.RefreshData();
            });
        }

        private void includePmRoomsCb_CheckedChanged(object sender, EventArgs e)
        {
            IncludePmRooms(includePmRoomsCb.Checked);
        }
    }
}
