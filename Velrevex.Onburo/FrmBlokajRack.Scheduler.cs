/*
 * Drives a room-rack scheduler for reservations. On load it registers with
 * GenelStaticler.RenvivelData for Rez, Oda and Geceleme changes, fills the room-location tiles,
 * the room checklist and the scheduler resources, then calls LoadData and starts a timer. Resizing
 * or dragging an appointment runs one chain: the reservation status picks a SchedulerManager
 * check, then frmBlokajRackDbManager.ConflictControl, then a user confirmation. RezAyarla then
 * reloads the reservation and applies the new values, OrtakKaydet saves it, and e.Allow carries
 * the save result back. The right-click menu is rebuilt each time from the IListeIslem interfaces
 * of the Rez type, and deleting or the built-in edit form are blocked.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraTreeList;
using PopupMenuShowingEventArgs = DevExpress.XtraScheduler.Drawing.PopupMenuShowingEventArgs;
using Velrevex.Base.DevTools;
using Velrevex.Base.DevTools.FrmBlokajRackDomain;
using Velrevex.Data;
using Velrevex.Data.Context;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Onburo;
using Velrevex.Extensions;
using Velrevex.Interface;
using Velrevex.IoC;
using DevExpress.XtraLayout;
using Velrevex.Base.Components.UserContol;
using DevExpress.XtraGrid.Views.Tile;

namespace Velrevex.Onburo
{
    public partial class FrmBlokajRack : Velrevex.Base.Forms.BaseForm, IDataUpdateAlici

    {
        /// <summary>
        /// Draws only dependencies contained in dependecyCollection, as 3-pixel blue-violet dashed
        /// lines from Start to End. This happens when the collection has entries or
        /// isPlanningTemplate is set. Because e.Handled is set to true at the end in every case,
        /// the scheduler's default dependency drawing never runs.
        /// </summary>
        private void SchedulerControl1_CustomDrawDependency(object sender, CustomDrawObjectEventArgs e)
        {
            if (dependecyCollection.Count() > 0 || isPlanningTemplate)
            {
                DependencyViewInfo dependencyViewInfo = e.ObjectInfo as DependencyViewInfo;

                foreach (AppointmentDependency di in dependencyViewInfo.Dependencies)
                {
                    if (dependecyCollection.Contains(di))
                    {
                        Pen customPen = new Pen(Color.BlueViolet, 3);
                        customPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                        dependencyViewInfo.Graphics.DrawLine(customPen, dependencyViewInfo.Start, dependencyViewInfo.End);
                        e.Handled = true;
                    }
                }
            }
            e.Handled = true;
        }

        /// <summary>
        /// Lets the scheduler paint the appointment first and then outlines its bounds in black.
        /// Handled is set so the default painting is not done a second time over the outline.
        /// </summary>
        private void SchedulerControl1_CustomDrawAppointment(object sender, CustomDrawObjectEventArgs e)
        {
            e.DrawDefault();
            e.Cache.DrawRectangle(new Pen(Brushes.Black), e.Bounds);
            e.Handled = true;
        }


        /// <summary>
        /// Adds one scheduler resource per room through CreateRooms, in list order. The load
        /// handler passes odaTanimList, which is sorted by Kodu.
        /// </summary>
        public void SetResourcesManuel(List<Velrevex.Data.Model.Onburo.Oda> odas)
        {
            foreach (Velrevex.Data.Model.Onburo.Oda oda in odas)
            {
                CreateRooms(oda);
            }

        }

        #region Update

        /// <summary>
        /// Subscribes this form to change notifications for the three models. UpdateCoz below
        /// removes exactly the same three registrations, so the two must be kept in step when a
        /// model is added.
        /// </summary>
        public void UpdateBagla()
        {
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
        #endregion
        private void araBtn_Click(object sender, EventArgs e)
        {
            // An appointment matches when the text of its BlokajRackView.RezId equals the search
            // box text exactly. For example, "1205" matches RezId 1205, but " 1205" does not.
            // Appointments with no view yield null and never match, and the first match wins.
            Appointment resultAppointment = schedulerDataStorage1.Appointments.Items.Where(x => x.GetBlokajRackView()?.RezId.ToString() == textEdit1.Text.ToString()).FirstOrDefault();
            if (resultAppointment != null)
            {
                resourcesTree1.FocusedNode = null;
                resourcesTree1.Focus();
                // Finds the tree node whose first column, as text, equals the appointment's
                // ResourceId. If no node matches, FocusedNode stays null.
                resourcesTree1.FocusedNode = resourcesTree1.Nodes.Where(x => x.GetValue(0).ToString() == resultAppointment.ResourceId.ToString()).FirstOrDefault();
                // Scrolls the scheduler to the appointment's start date so the found reservation
                // becomes visible.
                schedulerControl1.GoToDate(resultAppointment.Start);



            }
            else
            {
                MessageBox.Show("Aranan Kriterlere Uygun Kayıt Bulunamadı");
            }




        }

        /// <summary>
        /// The order of steps matters here. schedulerManager must exist before any drag or resize
        /// handler runs. UpdateBagla is called directly once, because attaching it to
        /// UpdateEklemeler does not invoke it.
        /// </summary>
        private void FrmBlokajRack_Load(object sender, EventArgs e)
        {
          
            schedulerManager = new SchedulerManager(schedulerDataStorage1);
            UpdateEklemeler += UpdateBagla;
            UpdateCıkarmalar += UpdateCoz;
            UpdateBagla();

            setDefault();
            // The tiles list non-deleted room locations by Id. Clicking a tile filters the
            // scheduler resources to that location.
            gridControl1.DataSource = Interface.Data.ReadRam<OdaKonum>(x=>x.Silinmis==false).OrderBy(x => x.Id);
            tileView1.ItemClick += TileView1_ItemClick;
            // The number of tile rows equals the number of non-deleted Kat records, so four floors
            // give four rows.
            tileView1.OptionsTiles.RowCount = Interface.Data.ReadRam<Kat>(x=>x.Silinmis==false).Count();
            var katlar = Interface.Data.ReadRam<Kat>(x => x.Silinmis == false);

            // odaTanimList is kept in a field and feeds both the checklist names and the scheduler
            // resources, so both appear in Kodu order.
            odaTanimList = Interface.Data.ReadRam<Velrevex.Data.Model.Onburo.Oda>(c => c.Silinmis == false).OrderBy(c => c.Kodu).ToList();
            foreach (Velrevex.Data.Model.Onburo.Oda tip in odaTanimList)
            {

               
                checkedListBoxControl3.Items.Add(tip.Adi);

            }
            resourcesTree1.RowClick += ResourcesTree1_RowClick;
          
            SetResourcesManuel(odaTanimList);
            // Data is loaded only after the resources exist, and the timer starts last.
            LoadData();

         

            TimerBaslat();
        }
        
     


        private void ResourcesTree1_RowClick(object sender, RowClickEventArgs e)
        {

            
                
        }



        private void TileView1_ItemClick(object sender, TileViewItemClickEventArgs e)
        {

            // Restricts visible resources to rooms of the focused location. For example, a tile
            // with Id 3 gives the filter "[odaKonumId]=3".
            schedulerDataStorage1.Resources.Filter = "[odaKonumId]=" + (tileView1.GetRow(tileView1.FocusedRowHandle) as OdaKonum).Id.ToString();
        }

        private void SchedulerControl1_AllowAppointmentDelete(object sender, AppointmentOperationEventArgs e)
        {

            // Refuses every delete started from the scheduler itself.
            e.Allow = false;
        }





        /// <summary>
        /// e.Handled is set first so the outcome rests on e.Allow. Allow is true only when the save
        /// succeeds, and any failed check or declined confirmation sets it to false. Statuses other
        /// than Rezervasyon and Cin leave e.Allow untouched.
        /// </summary>
        private void SchedulerControl1_AppointmentResized1(object sender, AppointmentResizeEventArgs e)
        {
            e.Handled = true;
            switch (e.SourceAppointment.GetBlokajRackView().RezStatus)
            {
                case TipRezStatus.Rezervasyon:
                    // Rezervasyon uses CanResizeConfirm, while Cin below uses CanResizeCin. Apart
                    // from that check, the two branches are identical.
                    if (schedulerManager.CanResizeConfirm(e.SourceAppointment, e.EditedAppointment))
                    {
                        if (frmBlokajRackDbManager.ConflictControl(e.EditedAppointment))
                        {
                            if (schedulerManager.GetConfirmation(e.SourceAppointment, e.EditedAppointment))
                            {
                                // The wait form covers only the reload and save. The result
                                // message is shown after the wait form closes.
                                splashScreenManager1.ShowWaitForm();
                                // Dates are cut to .Date, so a stay stretched to 14:00 on the 5th
                                // is stored as 00:00 on the 5th. The room comes from the edited
                                // ResourceId, and the location comes from OdaKonumIdGetir using
                                // the source and target room ids.
                                var rez = RezAyarla(e.EditedAppointment.Start.Date, e.EditedAppointment.End.Date, Convert.ToInt32(e.EditedAppointment.ResourceId), e.EditedAppointment.GetBlokajRackView().RezId, OdaKonumIdGetir(Convert.ToInt32(e.SourceAppointment.ResourceId), Convert.ToInt32(e.EditedAppointment.ResourceId)));

                                var sonuc = OrtakKaydet(rez);
                                // Passing the save result to Allow makes the scheduler keep the
                                // new size only when the reservation was actually saved.
                                e.Allow = sonuc;
                                splashScreenManager1.CloseWaitForm();
                                schedulerManager.ShowDropperResultMessage(sonuc);

                            }
                            else
                            {
                                e.Allow = false;
                            }
                        }
                        else
                        {
                            e.Allow = false;
                        }
                    }
                    else
                    {
                        e.Allow = false;
                    }

                    break;
                case TipRezStatus.Cin:
                    if (schedulerManager.CanResizeCin(e.SourceAppointment, e.EditedAppointment))
                    {
                        if (frmBlokajRackDbManager.ConflictControl(e.EditedAppointment))
                        {

                            if (schedulerManager.GetConfirmation(e.SourceAppointment, e.EditedAppointment))
                            {
                                splashScreenManager1.ShowWaitForm();
                                var rez = RezAyarla(e.EditedAppointment.Start.Date, e.EditedAppointment.End.Date, Convert.ToInt32(e.EditedAppointment.ResourceId), e.EditedAppointment.GetBlokajRackView().RezId, OdaKonumIdGetir(Convert.ToInt32(e.SourceAppointment.ResourceId), Convert.ToInt32(e.EditedAppointment.ResourceId)));

                                var sonuc = OrtakKaydet(rez);
                                e.Allow = sonuc;
                                splashScreenManager1.CloseWaitForm();
                                schedulerManager.ShowDropperResultMessage(sonuc);

                            }
                            else
                            {
                                e.Allow = false;
                            }
                        }
                        else
                        {
                            e.Allow = false;
                        }
                    }
                    else
                    {
                        e.Allow = false;
                    }
                    break;



            }
        }



        /// <summary>
        /// Uses the same check, conflict, confirm and save chain as resizing, but with the drop
        /// checks CanDroppedConfirmation and CanDroppedCin.
        /// </summary>
        private void SchedulerControl1_AppointmentDrop(object sender, AppointmentDragEventArgs e)
        {
            switch (e.SourceAppointment.GetBlokajRackView().RezStatus)
            {
                case TipRezStatus.Rezervasyon:
                    if (schedulerManager.CanDroppedConfirmation(e.SourceAppointment, e.EditedAppointment))
                    {
                        if (frmBlokajRackDbManager.ConflictControl(e.EditedAppointment))
                        {
                            if (schedulerManager.GetConfirmation(e.SourceAppointment, e.EditedAppointment))
                            {
                                splashScreenManager1.ShowWaitForm();
                                var rez = RezAyarla(e.EditedAppointment.Start.Date, e.EditedAppointment.End.Date, Convert.ToInt32(e.EditedAppointment.ResourceId), e.EditedAppointment.GetBlokajRackView().RezId, OdaKonumIdGetir(Convert.ToInt32(e.SourceAppointment.ResourceId), Convert.ToInt32(e.EditedAppointment.ResourceId)));

                                var sonuc = OrtakKaydet(rez);
                                e.Allow = sonuc;
                                splashScreenManager1.CloseWaitForm();
                                schedulerManager.ShowDropperResultMessage(sonuc);
                            }
                            else
                            {
                                e.Allow = false;
                            }
                        }
                        else
                        {
                            e.Allow = false;
                        }
                    }

                    else
                    {
                        e.Allow = false;
                    }
                    break;
                case TipRezStatus.Cin:
                    if (schedulerManager.CanDroppedCin(e.SourceAppointment, e.EditedAppointment))
                    {

                        if (frmBlokajRackDbManager.ConflictControl(e.EditedAppointment))
                        {
                            if (schedulerManager.GetConfirmation(e.SourceAppointment, e.EditedAppointment))
                            {
                                splashScreenManager1.ShowWaitForm();
                                // A checked-in stay uses the three-argument RezAyarla, so only the
                                // room and location change. The stored check-in and check-out
                                // dates stay as they were, even if the drop moved the appointment
                                // in time.
                                var rez = RezAyarla(Convert.ToInt32(e.EditedAppointment.ResourceId), e.EditedAppointment.GetBlokajRackView().RezId, OdaKonumIdGetir(Convert.ToInt32(e.SourceAppointment.ResourceId), Convert.ToInt32(e.EditedAppointment.ResourceId)));

                                var sonuc = OrtakKaydet(rez);
                                e.Allow = sonuc;
                                splashScreenManager1.CloseWaitForm();
                                schedulerManager.ShowDropperResultMessage(sonuc);


                            }
                            else
                            {
                                e.Allow = false;
                            }
                        }
                        else
                        {
                            e.Allow = false;
                        }
                    }
                    else
                    {
                        e.Allow = false;
                    }
                    break;

            }
        }




        /// <summary>
        /// Cancels the built-in flyout and shows the reservation in rezDetayUserControl1 instead.
        /// The RezId is read from the appointment's "BlokajRackView" custom field.
        /// </summary>
        private void SchedulerControl1_AppointmentFlyoutShowing1(object sender, DevExpress.XtraScheduler.AppointmentFlyoutShowingEventArgs e)
        {
            e.Cancel = true;
            rezDetayUserControl1.RezId = ((BlokajRackView)e.FlyoutData.Appointment.CustomFields["BlokajRackView"]).RezId;
        }





        /// <summary>
        /// Returns the fully loaded reservation, or null when TamOku finds none. An error receiver
        /// is attached only when none is set: this form for the reservation, and the reservation
        /// for its default Geceleme. The four price values are then copied into their underscore
        /// fields, keeping a copy of the values as loaded.
        /// </summary>
        Rez rezGetir(int rezId)
        {
            var rez = datastatic._dbContextyeni.TamOku(typeof(Velrevex.Data.Model.Onburo.Rez), rezId) as Velrevex.Data.Model.Onburo.Rez;
            if (rez == null)
                return null;
            if (rez.HataAlici == null)
            {
                rez.SetHataAlici(this, null);
                if (rez.DefGeceleme().HataAlici == null)
                {
                    rez.DefGeceleme().SetHataAlici(rez, null);
                }
            }
            rez._SabitFiyat = rez.SabitFiyat;
            rez._DovizId = rez.DovizId;
            rez._GunlukTutar = rez.GunlukTutar;
            rez._ToplamTutar = rez.ToplamTutar;
            return rez;
        }

        /// <summary>
        /// Applies new dates, room and location to the default Geceleme. EskiOdaKonumId is copied
        /// before OdaKonumId is overwritten; reversing the two lines would store the new location
        /// as the old one. An unknown rezId yields a Rez with Id -1 instead of null, so OrtakKaydet
        /// always receives an object.
        /// </summary>
        Rez RezAyarla(DateTime cin, DateTime cout, int odaId, int rezId, Velrevex.Data.Model.Onburo.OdaKonum odaKonum)
        {
            var rez = rezGetir(rezId);
            if (rez != null)
            {
                rez.CinTarih = cin;
                rez.DefGeceleme().EskiOdaKonumId = rez.DefGeceleme().OdaKonumId;
                rez.DefGeceleme().OdaKonumId = odaKonum.Id;
                rez.CoutTarih = cout;
                rez.DefGeceleme().OdaId = odaId;
                return rez;
            }
            else
            {
                return new Rez() { Id = -1 };
            }




        }

        /// <summary>
        /// Same as the overload above but without touching CinTarih or CoutTarih. It is used when a
        /// checked-in stay is dragged to another room.
        /// </summary>
        Rez RezAyarla(int odaId, int rezId, Velrevex.Data.Model.Onburo.OdaKonum odaKonum)
        {
            var rez = rezGetir(rezId);

            if (rez != null)
            {


                rez.DefGeceleme().EskiOdaKonumId = rez.DefGeceleme().OdaKonumId;
                rez.DefGeceleme().OdaKonumId = odaKonum.Id;
                rez.DefGeceleme().OdaId = odaId;
                return rez;
            }
            else
            {
                return new Rez() { Id = -1 };
            }




        }

        /// <summary>
        /// Saves through IKaydetRun with the "ListeRack" parameter set to true, passing the
        /// parameter object by ref. The method returns IKaydetRun's result whether or not messages
        /// were collected.
        /// </summary>
        bool OrtakKaydet(Rez rez)
        {
          
            IRenvivelParam asyaparams = new BasitParams();
            asyaparams.PutParam("ListeRack", true);
            var sonuc = rez.IKaydetRun(ref asyaparams);



            List<string> hatalar = new List<string>();
            if (rez.ModelResultList != null)
            {
                // Messages are gathered only when at least one FormValidate entry has sonuc false.
                if (rez.ModelResultList.Tumhatalar.FirstOrDefault(s => s is FormValidate && ((FormValidate)s).sonuc == false) != null)
                {
                    var serilogerrors = new List<string>();

                    // Entries that are not FormValidate are skipped. An entry contributes only
                    // when both texts are non-empty, joined with no separator, so HataText "A."
                    // and CozumText "B." become "A.B.".
                    foreach (var hatyakala in rez.ModelResultList.Tumhatalar)
                    {
                        var form = hatyakala as FormValidate;
                        if (form == null) continue;
                        if (!(String.IsNullOrEmpty(form.HataText) || String.IsNullOrEmpty(form.CozumText)))
                        {
                            if (!String.IsNullOrEmpty(form.HataText) && !String.IsNullOrEmpty(form.CozumText))
                            {
                                hatalar.Add(form.HataText + form.CozumText);
                            }


                        }
                    }

                    var hatamesaj = string.Join(Environment.NewLine, serilogerrors);
                    hatamesaj += Environment.NewLine + Environment.NewLine;
                }
            }

            // Each collected entry becomes one line. The message box appears only if at least one
            // line exists.
            var yonetimHataMesaji = String.Join(Environment.NewLine, hatalar.ToList());
            if (!String.IsNullOrEmpty(yonetimHataMesaji))
                GenelStaticler.UserMessages.MesajVer(String.Join(Environment.NewLine, hatalar.ToList()));
            return sonuc;
        }


        #region  Right Click Menü


        /// <summary>
        /// Suppresses the scheduler's built-in appointment edit form for every appointment.
        /// </summary>
        private void SchedulerControl1_EditAppointmentFormShowing(object sender, AppointmentFormEventArgs e)
        {

            e.Handled = true;
        }

        /// <summary>
        /// The menu is cleared and EkstraButtons adds its items first. Operation buttons follow
        /// only if the selection starts on or after OnburoTarihi, or an appointment is selected,
        /// and ConflictControl passes. ConflictControl receives the interval, the selected resource
        /// id as int, 1, and the first selected appointment's RezId (or 1 when none is selected).
        /// </summary>
        private void SchedulerControl1_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {


            e.Menu.Items.Clear();
            EkstraButtons(e);
            if (schedulerControl1.SelectedInterval.Start >= OnburoParams.OnburoTarihi || schedulerControl1.SelectedAppointments.Count > 0)
            {
                if (frmBlokajRackDbManager.ConflictControl(schedulerControl1.SelectedInterval.Start, schedulerControl1.SelectedInterval.End, Convert.ToInt32(schedulerControl1.SelectedResource.Id), 1, schedulerControl1.SelectedAppointments.Count > 0 ? schedulerControl1.SelectedAppointments[0].GetBlokajRackView().RezId : 1))
                {
                    // CokInterlist maps a model type to the IListeIslem interfaces returned by
                    // GetTipInterfaces. DictObjects maps the same type to the record id passed on
                    // as gid.
                    CokInterlist = new Dictionary<Type, Type[]>();
                    CokInterlist.Clear();
                    Dictionary<Type, int> DictObjects = new Dictionary<Type, int>();
                    DictObjects.Clear();




                    #region Oda -> İşlemler
                    {
                        var resource = ((SchedulerControl)sender).SelectedResource.Id;
                        if (resource != null)
                        {
                            // The room is looked up among non-deleted rooms of company
                            // OnburoParams.Sid whose Id equals the selected resource.
                            var Oda = Interface.Data.ReadRam<Velrevex.Data.Model.Onburo.Oda>(c => c.Silinmis == false && c.SirketId == OnburoParams.Sid && c.Id == Convert.ToInt32(resource)).FirstOrDefault();
                            if (Oda != null)
                            {
                                CokInterlist.Add(Oda.GetType(), GetTipInterfaces(Oda.GetType(), typeof(IListeIslem)));
                                DictObjects.Add(Oda.GetType(), Oda.Id);
                            }
                        }
                    }
                    #endregion
                    #region Rez -> İşlemler

                    // The Rez entry is always added, but its id only when an appointment is
                    // selected. Without a selection the later lookup returns the default 0, so gid
                    // is 0.
                    Rez rer = new Rez();
                    if (((SchedulerControl)sender).SelectedAppointments.Count > 0)
                    {
                        DictObjects.Add(typeof(Rez), ((SchedulerControl)sender).SelectedAppointments.FirstOrDefault().GetBlokajRackView().RezId);
                    }
                    CokInterlist.Add(rer.GetType(), GetTipInterfaces(rer.GetType(), typeof(IListeIslem)));

                    #endregion

                    foreach (var TekType in CokInterlist)
                    {
                        // Oda entries are skipped, so only Rez operations reach the menu.
                        if(TekType.Key.FullName == "Velrevex.Data.Model.Onburo.Oda")
                        {
                            continue;
                        }
                        var itemler = TekType.Value;
                        // Interfaces are taken in name order, which fixes the order of the menu
                        // buttons.
                        foreach (Type item in itemler.OrderBy(y => y.Name))
                        {
                            // IEkle is left out when an appointment is selected, so that operation
                            // appears only on an empty cell.
                            if (schedulerControl1.SelectedAppointments.Count > 0 && TekType.Key.Name == "Rez" && item.Name == "IEkle")
                            {
                                continue;
                            }
                            // For multi-option interfaces, the method named after the interface
                            // plus "GetSecenekler" (for example IX gives IXGetSecenekler) is
                            // invoked on a new instance of the model type. Each returned string
                            // becomes its own button, except a single space.
                            if (item.GetInterfaces().Contains(typeof(ICokluSecenek)))
                            {
                                var StaticGetSecenekler = item.GetMethod(item.Name + "GetSecenekler");




                                List<string> list = null;
                                var newobj = Activator.CreateInstance(TekType.Key) as BaseModel;
                                list = StaticGetSecenekler.Invoke(newobj, null) as List<string>;
                                if (list != null)
                                {
                                    foreach (var str in list)
                                    {
                                        if (str == " ")
                                            continue;
                                        // The DictObjects lookup yields 0 when the type has no
                                        // entry.
                                        TekBarButtonEkle(sender, item, TekType.Key, new object[] { str }, e, DictObjects.Where(c => c.Key == TekType.Key).FirstOrDefault().Value);
                                    }
                                }
                            }
                            else
                            {
                                TekBarButtonEkle(sender, item, TekType.Key, null, e, DictObjects.Where(c => c.Key == TekType.Key).FirstOrDefault().Value);
                            }
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Builds one menu button for operation interface item on model ObjectType with record id
        /// gid. When an option is given, Runableparams and Runparams get two slots with the option
        /// at index 1. Otherwise they get one slot, and index 0 is never filled here.
        /// </summary>
        private void TekBarButtonEkle(object timeline, Type item, Type ObjectType, object[] digerparams, PopupMenuShowingEventArgs e, int gid)
        {
            RenvivelDxItem btn = new RenvivelDxItem();

            if (item == typeof(Rez))
                btn.listesira = 1;
            if (digerparams != null)
            {

                btn.Runableparams = new object[2];
                btn.Runparams = new object[2];
                btn.Secenek = Convert.ToString(digerparams[0]);
                btn.Runableparams[1] = digerparams[0];
                btn.Runparams[1] = digerparams[0];
            }
            else
            {

                btn.Runableparams = new object[1];
                btn.Runparams = new object[1];
            }

            IBaseModel tekElement = null;
            bool yonetimlist = true;


            var runable = (item.GetType().GetMethod(item.Name + "Runable"));

            // The record is read from RAM by type and gid. Its names, plus the option text,
            // replace the #Kayit#, #Model# and #Secenek# placeholders in the interface's caption
            // template.
            tekElement = VelrevexDbManager.Instance.RamdenTekModel(ObjectType, gid, false);
            btn.Caption = GenelStaticler.GetInterfaceListeAdi(item).IslemAdi.Replace("#Kayit#",tekElement.kayitlisteadi()).Replace("#Model#",tekElement.modellisteadi()).Replace("#Secenek#",btn.Secenek);
            btn.ImageOptions.Image = (Image)Velrevex.Base.Properties.Resources.ResourceManager.GetObject(GenelStaticler.GetInterfaceListeAdi(item).ButonResim);
            // Clicking runs the operation with the scheduler control, the interface, the record id
            // and the model type.
            btn.Click += (sender, e1) =>
            {
                
                btn.Run(timeline, item, gid, ObjectType);
            };

            // An IEkle button with gid 0 is added without asking Runable. Every other button is
            // added only when Runable returns true.
            if (gid == 0 && item.Name == "IEkle")
            {
                e.Menu.Items.Add(btn);
            }
            else
            {
                if (btn.Runable(item, gid, ObjectType))
                {
                    e.Menu.Items.Add(btn);
                }
            }

        }

        #endregion
    }
}
