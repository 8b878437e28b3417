/*
 * Shows reservations as appointments on a DevExpress scheduler whose resources are rooms, and
 * keeps those appointments in step with reservation data read from the in-memory store.
 * CreateRooms turns each Oda into a resource whose custom fields (location, cleaning status,
 * colour, floor) feed the tree columns and FilterMethod. AllProcess re-reads one reservation and
 * its nights, then adds, rebuilds, trims or removes its appointments, posting the scheduler
 * refresh through BeginInvoke. Key handlers let the user jump to a date, room, reservation number
 * or guest name by filtering resources or moving the focused tree node. RamUpdateEt records under
 * a lock that a Rez, Oda or Teknik update arrived.
 */
using Velrevex.Base.DevTools.FrmBlokajRackDomain;
using Velrevex.Data;
using Velrevex.Data.Model.Onburo;
using Velrevex.DesktopUtil;
using Velrevex.Interface;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Native;
using DevExpress.XtraScheduler.UI;
using DevExpress.XtraTreeList.Nodes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Text.Json;
using Velrevex.Base.DevTools;
using DevExpress.Printing.Core;
using DevExpress.XtraPrinting;
using DevExpress.XtraScheduler.Services.Implementation;
using Velrevex.Base.Components.UserContol;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Concurrent;
using DevExpress.XtraSplashScreen;
using Velrevex.Api.Models;
using Velrevex.Api;
using Velrevex.Base.Components;
using Velrevex.Base.Forms;
using System.Data;

namespace Velrevex.Onburo
{
    public partial class FrmBlokajRack : BaseForm, IDataUpdateAlici
    {
        public Dictionary<Type, Type[]> CokInterlist = new Dictionary<Type, Type[]>();
        public object[] Runableparams = null;
        Rez TemelRez = new Rez();
        /// <summary>
        /// Supplies AllProcess with the full reservation record (RezRamTamOku) whose Rez and Oda
        /// parts fill new or reused appointments.
        /// </summary>
        FrmBlokajRackDbManager frmBlokajRackDbManager = new FrmBlokajRackDbManager();
        /// <summary>
        /// Used by AllProcess to build appointment groups and run the planning check, and by the
        /// guest search to drop resource filters; it is dereferenced without a null check, so it
        /// has to be set before those paths run.
        /// </summary>
        SchedulerManager schedulerManager;
        /// <summary>
        /// Guards InhRamUpdate so that concurrent RamUpdateEt calls test and set the flag as one
        /// step.
        /// </summary>
        object InhRamUpdateLock = new object();
        /// <summary>
        /// Set by RamUpdateEt when a Rez, Oda or Teknik update arrives; while it is true, later
        /// RamUpdateEt calls skip their switch.
        /// </summary>
        bool InhRamUpdate = false;
        bool updateEdilecek = false;
        Task DataUptadeTask = null;
        object RumTimerIslemlerLock = new object();
        Task RamTimer_TickIslemlerTask = null;
        /// <summary>
        /// A Windows Forms timer raises Tick on the UI thread, so its handler may touch controls
        /// directly.
        /// </summary>
        System.Windows.Forms.Timer RamTimer = new System.Windows.Forms.Timer();
        bool Kapaniyor = false;
        List<Oda> odaTanimList;
        AppointmentDependencyBaseCollection dependecyCollection = new AppointmentDependencyBaseCollection();
        Appointment clipboardAppointment;
        int selectedNodeId = 0;
        bool isPlanningTemplate = false;

        private System.ComponentModel.IContainer components = null;
        private AccordionControl accordionControl1;
        private AccordionContentContainer accordionContentContainer1;
        private CheckedListBoxControl checkedListBoxControl1;
        private SearchControl searchControl1;
        private AccordionContentContainer accordionContentContainer2;
        private CheckedListBoxControl checkedListBoxControl2;
        private SearchControl searchControl2;
        private AccordionContentContainer accordionContentContainer3;
        private CheckedListBoxControl checkedListBoxControl3;
        private SearchControl searchControl3;
        private AccordionContentContainer accordionContentContainer4;
        private CheckedListBoxControl checkedListBoxControl4;
        private SearchControl searchControl4;
        private SimpleButton simpleButton1;
        private SimpleButton simpleButton2;
        private AccordionControlElement accordionControlElement1;
        private AccordionControlElement accordionControlElement2;
        private AccordionControlElement accordionControlElement3;
        private AccordionControlElement accordionControlElement4;
        private AccordionControlElement accordionControlElement5;
        private AccordionControlElement accordionControlElement6;
        private AccordionControlElement accordionControlElement7;
        private GroupControl groupControl1;
        private SchedulerDataStorage schedulerDataStorage1;
        private AccordionControlSeparator accordionControlSeparator1;
        private AccordionControlSeparator accordionControlSeparator2;
        private AccordionControlSeparator accordionControlSeparator3;
        private AccordionControlSeparator accordionControlSeparator4;
        private TextEdit textEdit1;
        private ComboBoxEdit comboBoxEdit1;
        private LabelControl labelControl1;
        private BindingSource rezViewerBindingSource;
        private BindingSource rezBindingSource;
        private ResourcesTree resourcesTree1;
        private SplitContainerControl splitContainerControl2;
        private SchedulerControl schedulerControl1;
        private SimpleButton araBtn;
        private LabelControl labelControl2;
        private SplashScreenManager splashScreenManager1;
        private ResourceTreeColumn odaAdi;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel2;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        private RezDetayUserControl rezDetayUserControl1;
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
        private GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Tile.TileView tileView1;
        private BindingSource katBindingSource;
        private TileViewColumn colOda;
        private TileViewColumn colKodu;
        private TileViewColumn colAdi;
        private TileViewColumn colPasif;
        private TileViewColumn colSirketId;
        private TileViewColumn colSirket;
        private TileViewColumn colIzciId;
        private TileViewColumn col_secili;
        private TileViewColumn colId;
        private TileViewColumn colGuncellemeTarihi;
        private TileViewColumn colSilinmis;
        private SimpleButton simpleButton3;
        private GroupControl groupControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarManager barManager2;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private ResourceTreeColumn odaKatAdi;
        private ResourceTreeColumn odaKatId;
        private ResourceTreeColumn odaTemizAdi;
        private ResourceTreeColumn odaRenk;
        private ResourceTreeColumn Id;
        private ResourceTreeColumn renkSpace;
        private DevExpress.XtraBars.BarLargeButtonItem tumuFilterBtn;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private LabelControl labelControl3;
        private TextEdit odaNoAraTxt;
        private DevExpress.XtraBars.BarButtonItem barButtonItem9;
        private DevExpress.XtraBars.BarButtonItem barButtonItem10;
        private DevExpress.XtraBars.BarButtonItem barButtonItem11;
        private ResourceTreeColumn odaKonumAdi;
        private DevExpress.XtraBars.BarButtonItem buguneGitBarBtn;
        private System.Windows.Forms.Panel panel4;
        private LabelControl labelControl4;
        private TextEdit rezNoAraTxt;
        private DevExpress.XtraBars.BarButtonItem gitmesiBeklenenBarBtn;
        private DevExpress.XtraBars.BarButtonItem gelmesiBeklenenBarBtn;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.CheckBox includePmRoomsCb;
        private System.Windows.Forms.Panel panel6;
        private LabelControl labelControl5;
        private TextEdit misafirAdiAraTextEdit;
        private System.Windows.Forms.Panel panel8;
        private DateEditRenvivel goToDateDateEdit;
        private LabelControl labelControl7;
        private System.Windows.Forms.Panel panel7;
        private LabelControl labelControl6;
        private TextEdit textEdit2;

        public FrmBlokajRack()
        {
            // Has to run first: every control the following lines read or subscribe to is created
            // here.
            InitializeComponent();

            ((RenvivelDock)this.GetDockPanel("Hataları")).Dpanel.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            
            // The search boxes act on Enter only, through the KeyDown handlers subscribed here.
            Load += FrmBlokajRack_Load;
            KeyDown += FrmBlokajRack_KeyDown;
            odaNoAraTxt.KeyDown += OdaNoAraTxt_KeyDown;
            rezNoAraTxt.KeyDown += RezNoAraTxt_KeyDown;
            misafirAdiAraTextEdit.KeyDown += MisafirAdiAraTextEdit_KeyDown;
            goToDateDateEdit.KeyDown += GoToDateDateEdit_KeyDown;
            dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            dockPanel1.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
        }

        /// <summary>
        /// Jumps the scheduler to the typed date when Enter is pressed; an empty editor does
        /// nothing.
        /// </summary>
        private void GoToDateDateEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (goToDateDateEdit.EditValue != null)
                {
                    // The value is turned into text and parsed again with DateTime.Parse, which
                    // uses the current culture and throws FormatException on text it cannot read.
                    schedulerControl1.GoToDate(DateTime.Parse(goToDateDateEdit.EditValue.ToString()));
                }
            }
        }

        /// <summary>
        /// Keeps only rooms that hold at least one appointment whose guest name contains the typed
        /// text, by building a resource filter from the matching appointments.
        /// </summary>
        private void MisafirAdiAraTextEdit_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                IList<string> orStrResource = new List<string>();

                // string.Contains is ordinal and case-sensitive, so "ali" does not match "Ali";
                // every appointment must carry a "misafir" custom field, since it is read with
                // ToString.
                List<Appointment> FilteredNodesMisafir = schedulerDataStorage1.Appointments.Items.Where(x => x.CustomFields["misafir"].ToString().Contains(misafirAdiAraTextEdit.Text)).ToList();
                // Existing resource filters are dropped first so the new criteria are the only
                // ones in force.
                schedulerManager.ResourceRemoveAllFilters();

                foreach (var item in FilteredNodesMisafir)
                {
                    // Each match adds one Id clause; two appointments in room 12 produce "[Id]=12"
                    // twice, which the Or join tolerates.
                    orStrResource.Add("[Id]=" + item.ResourceId.ToString());
                }
                // Two matching rooms 12 and 15 give "[Id]=12 Or [Id]=15"; with no match the joined
                // string is empty.
                schedulerDataStorage1.Resources.Filter = string.Join(" Or ", orStrResource);

            }
        }

        /// <summary>
        /// Ctrl+O clears the resource filter and the room box and puts the cursor there; the
        /// comparison is exact, so Ctrl+Shift+O is not caught.
        /// </summary>
        private void FrmBlokajRack_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.O)
            {
                schedulerDataStorage1.Resources.Filter = "";
                odaNoAraTxt.Text = "";
                odaNoAraTxt.Focus();
            }
        }

        /// <summary>
        /// Finds a room by its exact odaAdi text and makes it the focused tree node.
        /// </summary>
        private void OdaNoAraTxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // The filter is cleared first so the sought room is present in the tree before the
                // search.
                schedulerDataStorage1.Resources.Filter = "";
                resourcesTree1.FocusedNode = null;
                resourcesTree1.Focus();
                // Returns null when no node matches, in which case the tree is left with no
                // focused node.
                TreeListNode Aranan = resourcesTree1.FindNodeByFieldValue("odaAdi", odaNoAraTxt.Text);
                resourcesTree1.FocusedNode = Aranan;
            }

        }
        /// <summary>
        /// Finds the first appointment whose reservation number, as text, equals the typed value,
        /// then shows its start date and focuses its room.
        /// </summary>
        private void RezNoAraTxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Appointment app = schedulerDataStorage1.Appointments.Items.Where(x => x.Reservation().No.ToString() == rezNoAraTxt.Text).FirstOrDefault();
                // An unknown number leaves the view unchanged.
                if (app == null) return;
                schedulerControl1.GoToDate(app.Start.Date);
                // Resource ids are room ids (see CreateRooms), so the tree node is found by its Id
                // field.
                resourcesTree1.FocusedNode = resourcesTree1.FindNodeByFieldValue("Id", app.ResourceId);
            }
        }

        /// <summary>
        /// Adds one scheduler resource for a room, using the room id as the resource id that
        /// appointments point to through ResourceId.
        /// </summary>
        public void CreateRooms(Oda oda)
        {
            Resource newResource = schedulerDataStorage1.Resources.CreateResource(oda.Id
            );

            newResource.Caption = oda.Adi;
            newResource.CustomFields["odaKonumId"] = oda.OdaKonumId;
            // The null-conditional leaves the location name null when no OdaKonum matches.
            newResource.CustomFields["odaKonumAdi"] = Velrevex.Interface.Data.ReadRam((OdaKonum x) => x.Id == oda.OdaKonumId).FirstOrDefault()?.Adi.ToString();
            newResource.CustomFields["odaAdi"] = oda.Adi;
            newResource.CustomFields["odaTemiz"] = oda.OdaTemizId;
            // Cleaning status, colour and floor lookups run only when the id is set; otherwise the
            // field is an empty string.
            newResource.CustomFields["odaTemizAdi"] = oda.OdaTemizId != null ? Velrevex.Interface.Data.ReadRam((OdaTemiz x) => x.Id == oda.OdaTemizId).FirstOrDefault().Adi.ToString() : "";
            // Stored as the ARGB integer in text form, e.g. opaque white becomes "-1".
            newResource.CustomFields["odaRenk"] = oda.OdaTemizId != null ? Velrevex.Interface.Data.ReadRam((OdaTemiz x) => x.Id == oda.OdaTemizId).FirstOrDefault().ArkaPlanRengi.ToArgb().ToString() : "";
            newResource.CustomFields["odaKatAdi"] = oda.KatId != null ? Velrevex.Interface.Data.ReadRam((Kat x) => x.Id == oda.KatId).FirstOrDefault().Adi.ToString() : "";
            newResource.CustomFields["odaKatId"] = oda.KatId;
            newResource.CustomFields["hayali"] = oda.Hayali;
            // Rooms flagged Hayali stay in storage but are hidden; .Value is used, so rooms are
            // expected to carry a non-null flag.
            if (oda.Hayali.Value) newResource.Visible = false;
            
            schedulerDataStorage1.Resources.Add(newResource);
        }

        /// <summary>
        /// Decides whether a resource passes one checked-list filter: with nothing checked every
        /// resource passes, otherwise it passes when its custom field equals any checked value.
        /// </summary>
        public bool FilterMethod(Resource resource, string field, BaseCheckedListBoxControl.CheckedItemCollection selectedItemCollection)
        {
            bool result = false;
            if (selectedItemCollection.Count > 0)
            {
                foreach (CheckedListBoxItem item in selectedItemCollection)
                {
                    // Values are compared as strings, so odaKatId 5 and a checked value "5" match;
                    // for items 3 and 5 a room on floor 5 yields true, one on floor 4 false.
                    if (resource.CustomFields[field].ToString() == item.Value.ToString())
                    {
                        result = true;
                    }

                }
                return result;
            }
            else
            {
                result = true;
                return result;
            }
        }

        public void RamTopluUpdateEt()
        {

        }

        /// <summary>
        /// Removes every appointment of one reservation, identified through the Rez kept in each
        /// appointment's StatusKey.
        /// </summary>
        public void RemoveAppointments(int rezId)
        {
            // StatusKey is cast straight to Rez, so all appointments in storage must carry a Rez
            // there.
            List<Appointment> appointments = schedulerDataStorage1.Appointments.Items.Where(x => Convert.ToInt32(((Rez)x.StatusKey).Id) == rezId).ToList();
            // The matches are collected into a list first so storage is not changed while its
            // Items are being enumerated.
            foreach (var item in appointments)
            {
                schedulerDataStorage1.Appointments.Remove(item);
            }
        }
        /// <summary>
        /// Removes the first appointment whose Id, compared as text, equals apptId.
        /// </summary>
        public void RemoveAppointmentById(string apptId)
        {
            Appointment appointments = schedulerDataStorage1.Appointments.Items.Where(x => x.Id.ToString() == apptId.ToString()).FirstOrDefault();
            schedulerDataStorage1.Appointments.Remove(appointments);

        }

        /// <summary>
        /// Brings the scheduler in line with one reservation after it changes, comparing the
        /// appointments already shown with the reservation's current state and nights.
        /// </summary>
        public void AllProcess(int gelenRezId)
        {
            Rez tek = new Rez();
            // The reservation is read from the in-memory store; its nights (TekGecelemeler) decide
            // whether every night has a room.
            tek = Velrevex.Interface.Data.ReadRam<Rez>(gelenRezId);
            var rez = frmBlokajRackDbManager.RezRamTamOku(Convert.ToInt32(tek.Id));
            var gecelemeler = TekGecelemeler(Convert.ToInt32(tek.Id));
            // All appointments already on the scheduler for this reservation; their count selects
            // the branch below.
            List<Appointment> appEskiler = schedulerDataStorage1.Appointments.Items.Where(x => (x.StatusKey as Rez).Id == tek.Id).ToList();

            // New reservation on the rack: created only when it has no appointments yet, is not
            // deleted, not Iptal or Gelmedi, and every night has a room.
            if (appEskiler.Count()==0 && !tek.Silinmis && tek.Status != TipRezStatus.Iptal && tek.Status != TipRezStatus.Gelmedi && !gecelemeler.Any(x => x.OdaId == null))
            {
                // CreateReservation returns appointments plus the dependencies linking them, both
                // added so the chain shows together.
                var appointmentGroup = schedulerManager.CreateReservation(rez, gecelemeler);

                this.schedulerControl1.DataStorage.Appointments.AddRange(appointmentGroup.appointment.ToArray());
                this.schedulerControl1.DataStorage.AppointmentDependencies.AddRange(appointmentGroup.appointmentDependency.ToArray());
                // The refresh is posted to the form's UI thread rather than run inline, so it
                // happens after this method returns.
                this.BeginInvoke((MethodInvoker)delegate ()
                {
                    schedulerControl1.RefreshData();
                });
            }
            // Existing appointments are removed when the reservation is deleted, cancelled, marked
            // Gelmedi or has a night without a room.
            if (appEskiler.Count() > 0)
            {
                if (tek.Silinmis || tek.Status == TipRezStatus.Iptal)
                {
                    RemoveAppointments(Convert.ToInt32(tek.Id));
                    this.BeginInvoke((MethodInvoker)delegate ()
                    {
                        schedulerControl1.RefreshData();
                    });
                }
                else if (tek.Status == TipRezStatus.Gelmedi)
                {
                    RemoveAppointments(Convert.ToInt32(tek.Id));
                    this.BeginInvoke((MethodInvoker)delegate ()
                    {
                        schedulerControl1.RefreshData();
                    });
                }
                else if (gecelemeler.Any(x => x.OdaId == null))
                {
                    RemoveAppointments(Convert.ToInt32(tek.Id));
                    this.BeginInvoke((MethodInvoker)delegate ()
                    {
                        schedulerControl1.RefreshData();
                    });
                }
                else
                {
                    // When the planning check passes, old appointments are dropped and the whole
                    // group is built again from the current nights.
                    if (schedulerManager.PlaningControl(gecelemeler, 1, 1))
                    {
                        RemoveAppointments(Convert.ToInt32(tek.Id));
                        var appointmentGroup = schedulerManager.CreateReservation(rez, gecelemeler);

                        this.schedulerControl1.DataStorage.Appointments.AddRange(appointmentGroup.appointment.ToArray());
                        this.schedulerControl1.DataStorage.AppointmentDependencies.AddRange(appointmentGroup.appointmentDependency.ToArray());

                        this.BeginInvoke((MethodInvoker)delegate ()
                        {
                            schedulerControl1.RefreshData();
                        });
                    }
                    else
                    {
                        // Otherwise the reservation is reduced to its first appointment, which is
                        // moved to the new dates and room.
                        if (appEskiler.Count!=0)
                        {
                            if (appEskiler.Count>1)
                            {
                            // Every appointment except the first is removed by Id; with three old
                            // ones, the second and third go and the first is kept.
                            foreach (var app in appEskiler)
                            {
                                if (app.Id != appEskiler.FirstOrDefault().Id)
                                {
                                    RemoveAppointmentById(app.Id.ToString());
                                }
                            }
                            }
                          
                            // The first appointment now spans check-in to check-out in one piece:
                            // StatusKey takes the fresh Rez, Start and End its dates, ResourceId
                            // its room.
                            appEskiler.FirstOrDefault().StatusKey = rez.Rez;
                            appEskiler.FirstOrDefault().Start = rez.Rez.CinTarih;
                            appEskiler.FirstOrDefault().End = rez.Rez.CoutTarih;
                            appEskiler.FirstOrDefault().ResourceId = rez.Oda.Id;
                            this.BeginInvoke((MethodInvoker)delegate ()
                            {
                                schedulerControl1.RefreshData();
                            });
                        }
                        else
                        {
                            var appointmentGroup = schedulerManager.CreateReservation(rez, gecelemeler);

                            this.schedulerControl1.DataStorage.Appointments.AddRange(appointmentGroup.appointment.ToArray());
                            this.schedulerControl1.DataStorage.AppointmentDependencies.AddRange(appointmentGroup.appointmentDependency.ToArray());

                            this.BeginInvoke((MethodInvoker)delegate ()
                            {
                                schedulerControl1.RefreshData();
                            });
                        }
                    }
                }
            }
         
        }

        /// <summary>
        /// Handles a single-record in-memory update: for Rez, Oda or Teknik records it raises
        /// InhRamUpdate, and other type names leave it unchanged.
        /// </summary>
        public void RamUpdateEt<T>(RamTekUpdate<T> tek) where T : EnBaseModel
        {
            lock (InhRamUpdateLock)
            {
                // Once the flag is set, any call skips the switch until the flag is cleared again.
                if (!InhRamUpdate)
                {
                    // Cases are picked by the simple type name, so another type that happens to be
                    // named Rez, Oda or Teknik also raises the flag.
                    switch (typeof(T).Name)
                    {
                        case "Rez":
                            Rez rez = tek.Yeniobj as Rez;
                            Rez ereski = tek.Eskiobj as Rez;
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
    }
}
