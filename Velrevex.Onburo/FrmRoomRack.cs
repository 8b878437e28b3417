/*
 * Shows the non-deleted room view rows from the in-memory store as tiles in one of three layouts
 * (room, housekeeping, technical) and filters them by a reference id. The form registers with
 * RenvivelData for Rez and Oda changes. RamUpdateEt only raises a flag under a lock, and a
 * WinForms timer tick later turns that flag into one background rebind of gelenPre. A tick starts
 * a new pass only after the stored one has finished. Closing sets Kapaniyor, stops the timer and
 * waits for the last pass before the base close runs. RamUpdateEt compares against OnbDate, which
 * keeps its default value until SetBinding reads it.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Velrevex.Base.Components;
using Velrevex.Base.Forms;
using Velrevex.Data;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.DesktopUtil;
using Velrevex.Interface;
using Velrevex.Base.Components.UserContol;
using static Velrevex.Interface.GenelStaticler;

namespace Velrevex.Onburo
{
    public partial class FrmRoomRack : BaseForm, IRenvivelListForm, IDataUpdateAlici
    {
        /// <summary>
        /// Only builds the controls and hooks Load. The export panel, rack type, reference data and
        /// data-change subscriptions are set up only by the string overload.
        /// </summary>
        public FrmRoomRack()
        {
            InitializeComponent();
            Load += FrmRoomRack_Load;
            EklenecekTip = typeof(Rez);
        }

        /// <summary>
        /// roomRackType picks the DataBind branch: "Room", "HouseKeeping" or "Technical". Any other
        /// value makes DataBind return null.
        /// </summary>
        public FrmRoomRack(string roomRackType)
        {
            InitializeComponent();
            Load += FrmRoomRack_Load;
            // Keeps the focused tile when the source is updated, so a background rebind does not
            // move the focus.
            myTileView1.OptionsBehavior.KeepFocusedRowOnUpdate = true;
            EklenecekTip = typeof(Rez);
            RoomRackType = roomRackType;
            RenvivelGridExportService exportService = new RenvivelGridExportService(this);
            ExportPanel.Controls.Add((UserControl)RenvivelGridExportService.ListeButtonAc(velrevexGridControl1, new RapButon()));

            generalPropertiesInnerLeftPanel.Controls.Add(includePmRoomsCb);

            myTileView1.OptionsTiles.HorizontalContentAlignment = HorzAlignment.Near;

            ReferansOku();
            // UpdateBagla is hooked to UpdateEklemeler and also called directly below, so the form
            // is registered from construction on. UpdateCoz undoes it on UpdateCıkarmalar.
            this.UpdateEklemeler += UpdateBagla;
            this.UpdateCıkarmalar += UpdateCoz;
            UpdateBagla();
        }

        /// <summary>
        /// e must be a ChangingEventArgs, and its NewValue becomes the reference id.
        /// Convert.ToInt32 turns a null value into 0, which loads the whole gelenPre list. Each
        /// branch builds a new BindingList from gelenPre, so the master list itself is never
        /// filtered.
        /// </summary>
        private void Lkp_EditValueChanged(object sender, EventArgs e)
        {
            // In MisafirOncelikli mode the id is matched against the room location's reference;
            // otherwise it is matched against the room's own reference.
            if (onbRefNereden == ReferansNereden.MisafirOncelikli)
            {
                onbrefid = Convert.ToInt32(((ChangingEventArgs)e).NewValue);
                if (onbrefid > 0)
                {
                    // Example: 4 of 10 rows have location reference 3 and one of them is Hayali.
                    // With the checkbox unset all 4 are loaded; with it set, 3 are loaded and
                    // ShowHidePmRooms(true) is called.
                    if (!Convert.ToBoolean(includePmRoomsCb.EditValue))
                    {
                        odaDurumUserControl1.UpdateAndLoadBase(new BindingList<OdaViewPredicateData>(gelenPre.Where(x => x.OdaKonum.OnbReferansId == onbrefid).ToList()));
                    }
                    else
                    {
                        odaDurumUserControl1.UpdateAndLoadBase(
                            new BindingList<OdaViewPredicateData>(gelenPre
                                .Where(x => x.OdaKonum.OnbReferansId == onbrefid)
                                .Where(s => s.Oda.Hayali == false)
                                .ToList()
                                )
                            );
                        ShowHidePmRooms(Convert.ToBoolean(includePmRoomsCb.EditValue));
                    }
                }
                else
                {
                    odaDurumUserControl1.UpdateAndLoadBase(new BindingList<OdaViewPredicateData>(gelenPre));
                }
            }
            else
            {
                onbrefid = Convert.ToInt32(((ChangingEventArgs)e).NewValue);
                if (onbrefid > 0)
                {
                    odaDurumUserControl1.UpdateAndLoadBase(new BindingList<OdaViewPredicateData>(gelenPre.Where(x => x.Oda.OnbReferansId == onbrefid).ToList()));
                }
                else
                {
                    odaDurumUserControl1.UpdateAndLoadBase(new BindingList<OdaViewPredicateData>(gelenPre));
                }
            }
        }

        /// <summary>
        /// Registers this form as a receiver of Rez and Oda changes with the shared RenvivelData
        /// store. UpdateCoz must undo both registrations.
        /// </summary>
        public void UpdateBagla()
        {
            GenelStaticler.RenvivelData.SetAction<Rez>(this);
            GenelStaticler.RenvivelData.SetAction<Oda>(this);
        }

        public void UpdateCoz()
        {
            GenelStaticler.RenvivelData.UnSetAction<Rez>(this);
            GenelStaticler.RenvivelData.UnSetAction<Oda>(this);
        }

        #region IRenvivelListform

        /// <summary>
        /// Explicit implementations, reachable only through an IRenvivelListForm reference.
        /// </summary>
        string IRenvivelListForm.Gelentip { get; set; }

        string IRenvivelListForm.Gelenparam { get; set; }

        #endregion

        private CardView cardView1;
        private System.Windows.Forms.Panel panel2;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private TileView tileView2;
        private TileViewColumn tileViewColumn9;
        private TileViewColumn tileViewColumn10;
        private RezDetayUserControl rezDetayUserControl1;
        private PanelControl odaDurumPanel;
        private PanelControl panelControl1;
        private LabelControl labelControl1;
        private System.Windows.Forms.ComboBox comboBox1;
        private SimpleButton clearGroupingBtn;
        private System.Windows.Forms.ImageList ımageList1;
        private SimpleButton refreshBtn;
        private System.Windows.Forms.Panel filtersPanel;
        private SimpleButton touchRoomFilter;
        private SimpleButton dirtyRoomFilter;
        private SimpleButton cleanRoomFilter;
        private SimpleButton allRoomFilter;
        private VelrevexLabel velrevexLabel1;
        private PopupContainerEditRenvivel popupContainerEditRenvivel1;
        private System.Windows.Forms.Panel panel4;
        private ArizaUserControl arizaUserControl1;
        private System.Windows.Forms.Panel generalPropertiesPanel;
        private CheckEditRenvivel includePmRoomsCb;
        private System.Windows.Forms.Panel ExportPanel;
        private System.Windows.Forms.Panel generalPropertiesInnerLeftPanel;
        private VelrevexGridControl velrevexGridControl1;
        private MyTileView myTileView1;
        private TileViewColumn OdaKoduTVC;
        private TileViewColumn MusteriAdiTVC;
        private TileViewColumn MusteriSoyadiTVC;
        private TileViewColumn RezStatusTVC;
        private TileViewColumn OdaKonumTVC;
        private TileViewColumn OdaTemizTVC;
        private TileViewColumn AcentaAdiTVC;
        private TileViewColumn KatAdiTVC;
        private TileViewColumn MaidAdiTVC;
        private TileViewColumn MaidIdTVC;
        private TileViewColumn OdaHayaliTVC;
        private TileView tileView3;
        private TileViewColumn tileViewColumn11;
        private TileViewColumn tileViewColumn13;
        private TileViewColumn tileViewColumn12;
        private TileViewColumn tileViewColumn14;
        private TileViewColumn tileViewColumn15;
        private TileViewColumn tileViewColumn16;
        private TileViewColumn tileViewColumn1;
        private TileViewColumn TumMusteriAdiTVC;
        private TileViewColumn OdaSiralamaTVC;
        private TileViewColumn OdaKonumOnbReferansTVC;
        private OdaDurumUserControl odaDurumUserControl1;
        private LabelControl labelControl2;
        private CheckedComboBoxEdit checkedComboBoxEdit1;
        private SimpleButton odaKonumlarıFiltreTemizle;
        private TileViewColumn OdaKonumIdTVC;
        private TextEdit searchGuestTextEdit;
        private LabelControl labelControl3;
        private PanelControl panelControl2;
        private LabelControl labelControl4;
        private TileViewColumn tileViewColumn2;
        private TileViewColumn AnahtarTVC;
        private SimpleButton simpleButton1;
        private SimpleButton cancelGuestSearchBtn;
        private System.ComponentModel.IContainer components = null;

        private string ActiveFilter = "";
        private string dateTime;
        /// <summary>
        /// Chooses the DataBind branch; the string constructor overwrites this default.
        /// </summary>
        private string RoomRackType = "Room";
        /// <summary>
        /// Last reference id picked in Lkp_EditValueChanged. A value of 0 or below means no filter.
        /// </summary>
        private int onbrefid = 0;
        private string[] columns;
        private string itemTemplate = "";

        /// <summary>
        /// Master list of room rows. SetBinding replaces it, and a refresh passes it to
        /// bindListCheckUpdate. The filters copy from it.
        /// </summary>
        private List<OdaViewPredicateData> gelenPre = new List<OdaViewPredicateData>();

        private System.Windows.Forms.Timer RamTimer = new System.Windows.Forms.Timer();

        /// <summary>
        /// Operating date read in SetBinding. Until then it is DateTime.MinValue, and RamUpdateEt
        /// compares reservation dates against that.
        /// </summary>
        private DateTime OnbDate = default(DateTime);

        /// <summary>
        /// Set by RamUpdateEt when a change may affect the rack and cleared by the next timer pass.
        /// Every access in this class is under InhRamUpdateLock.
        /// </summary>
        private bool InhRamUpdate = false;
        private object InhRamUpdateLock = new object();
        /// <summary>
        /// Carries the flag out of the lock for the running pass. It stays true if
        /// bindListCheckUpdate throws, so the next pass retries without a new signal.
        /// </summary>
        private bool updateEdilecek = false;


        /// <summary>
        /// Refresh started by the last pass; the next pass awaits it before starting its own.
        /// </summary>
        private Task DataUptadeTask = null;

        /// <summary>
        /// Guards RamTimer_TickIslemlerTask and Kapaniyor, which both the tick handler and
        /// OnFormClosed read and write.
        /// </summary>
        private object RumTimerIslemlerLock = new object();
        private Task RamTimer_TickIslemlerTask = null;

        private bool Kapaniyor = false;

        /// <summary>
        /// Selects which reference id Lkp_EditValueChanged matches on.
        /// </summary>
        private ReferansNereden onbRefNereden = ReferansNereden.Oda;

        #region Rack Görünüm Düzenlemeleri
        /// <summary>
        /// Each layout changes only the tile size, the column count and itemTemplate. Here that is
        /// 50 columns of 190x100 tiles.
        /// </summary>
        private void DetailsRoomRack()
        {
            this.myTileView1.OptionsTiles.ItemSize = new System.Drawing.Size(190, 100);
            this.myTileView1.OptionsTiles.ColumnCount = 50;
            this.itemTemplate = "DetailsTemplate";
        }

        private void ShortRoomRack()
        {
            this.myTileView1.OptionsTiles.ItemSize = new System.Drawing.Size(55, 55);
            this.myTileView1.OptionsTiles.ColumnCount = 50;
            this.itemTemplate = "ShortTemplate";
        }

        private void CleanRoomRate()
        {
            this.myTileView1.OptionsTiles.ItemSize = new System.Drawing.Size(50, 35);
            this.myTileView1.OptionsTiles.ColumnCount = 50;
            this.itemTemplate = "CleanTemplate";
        }

        /// <summary>
        /// The search layout uses wider 250x100 tiles in only 10 columns.
        /// </summary>
        private void CleanRoomRateSearch()
        {
            this.myTileView1.OptionsTiles.ItemSize = new System.Drawing.Size(250, 100);
            this.myTileView1.OptionsTiles.ColumnCount = 10;
            this.itemTemplate = "CleanTemplateSearch";
        }


        /// <summary>
        /// The room rack hides the filter panel and uses the 50x35 clean layout.
        /// </summary>
        public void SetRoomRack()
        {
            this.Text = "Room Rack";
            this.filtersPanel.Visible = false;
            CleanRoomRate();
        }

        public void SetTechnicalRack()
        {
            this.Text = "Teknik Rack";
            this.itemTemplate = "TechnicalTemplate";
            this.myTileView1.OptionsTiles.ItemSize = new System.Drawing.Size(70, 70);
            this.myTileView1.OptionsTiles.ColumnCount = 50;
            this.arizaUserControl1.Visible = true;
            this.filtersPanel.Visible = false;
            this.myTileView1.FocusBorderColor = Color.Red;
        }

        /// <summary>
        /// Grouping by the Maid.Adi column puts each maid's rooms together. Of the three rack
        /// types, only this one shows the filter panel.
        /// </summary>
        public void SetHouseKeepingRack()
        {
            this.Text = "House Keeping Rack";
            this.myTileView1.Columns["Maid.Adi"].Group();
            this.panelControl1.Visible = false;
            this.itemTemplate = "HKRequest";
            this.arizaUserControl1.Visible = true;
            this.myTileView1.OptionsTiles.ItemSize = new System.Drawing.Size(80, 80);
            this.myTileView1.OptionsTiles.ColumnCount = 50;
            this.filtersPanel.Visible = true;
            this.myTileView1.FocusBorderColor = Color.Red;
        }
        #endregion

        /// <summary>
        /// ShowHidePmRooms(true) runs first for every type. An unknown string leaves the current
        /// layout as it is.
        /// </summary>
        public void DefinitionRackTypeAndExecute(string roomRackType)
        {
            ShowHidePmRooms(true);
            switch (roomRackType)
            {
                case "Room":
                    SetRoomRack();
                    break;
                case "HouseKeeping":
                    SetHouseKeepingRack();
                    break;
                case "Technical":
                    SetTechnicalRack();
                    break;

            }
        }

        /// <summary>
        /// Reads on a thread-pool thread. All three known types read the same non-deleted rooms,
        /// and an unknown RoomRackType yields null.
        /// </summary>
        public async Task<List<OdaViewPredicateData>> DataBind()
        {
            var ouBind = gelenPre;

            ouBind = await Task.Run(() =>
            {
                switch (RoomRackType)
                {
                    case "Room":

                        return RenvivelData.ReadListRam<OdaViewPredicateData>(x => x.Oda.Silinmis == false);
                    case "HouseKeeping":
                        return RenvivelData.ReadListRam<OdaViewPredicateData>(x => x.Oda.Silinmis == false);

                    case "Technical":
                        return RenvivelData.ReadListRam<OdaViewPredicateData>(x => x.Oda.Silinmis == false);
                    default:
                        break;
                }

                return null;
            });

            return ouBind;
        }






        /// <summary>
        /// OnbDate is set before gelenPre is reloaded and TimerBaslat is called, so changes
        /// arriving after that point are compared against the operating date.
        /// </summary>
        public async Task SetBinding()
        {
            var onbParam = Interface.Data.ReadRam<OnbParam>(x => x.Silinmis == false && x.Parametre == OnbParamTip.OnbDate).FirstOrDefault();
            OnbDate = DateTime.Parse(onbParam.Deger.ToString());
            dateTime = OnbDate.ToString("yyyy-MM-dd");

            gelenPre = await DataBind();

            // The grid gets the same list instance as gelenPre. The CikmayacakListe entries pair
            // Oda with ISil and with IEdit.
            velrevexGridControl1.Glink = new LinkIlist()
            {
                DataSource = gelenPre,
                mergefield = null,
                coloumns = columns,
                SagClickGizle = false,
                cikmayacakListe = new List<CikmayacakListe>
                    {
                        new CikmayacakListe(){CikmayacakModel = typeof(Oda), CikmayacakInterface = typeof(ISil)},
                        new CikmayacakListe(){CikmayacakModel = typeof(Oda),CikmayacakInterface = typeof(IEdit)},

                    }
            };
            TimerBaslat();
            // Invoke runs the focus call on the UI thread, whichever thread the method resumed on.
            this.Invoke((MethodInvoker)delegate
            {
                this.velrevexGridControl1.Focus();
            });
        }

        /// <summary>
        /// Only raises InhRamUpdate; the rebind waits for the timer, so a burst of signals becomes
        /// one refresh. Once the flag is set, later signals skip the check until a pass clears it.
        /// </summary>
        public void RamUpdateEt<T>(RamTekUpdate<T> tek) where T : EnBaseModel
        {
            lock (InhRamUpdateLock)
            {
                if (!InhRamUpdate)
                {
                    switch (typeof(T).Name)
                    {
                        case nameof(Rez):
                            var yeniobj = tek.Yeniobj as Rez;
                            var eskiobj = tek.Eskiobj as Rez;

                            System.Console.WriteLine("Sinyal Rez No: " + yeniobj.No.ToString() + " Güncelleme Tar: " + yeniobj.GuncellemeTarihi.ToString());

                            // A Rez marks the rack if its new or old check-in is on or before
                            // OnbDate, or its check-out is on or after it. For example, a stay
                            // ending the day after OnbDate qualifies through CoutTarih.
                            if (yeniobj.CinTarih <= OnbDate || yeniobj.CoutTarih >= OnbDate || (eskiobj != null && (eskiobj.CinTarih <= OnbDate || eskiobj.CoutTarih >= OnbDate)))
                            {
                                InhRamUpdate = true;
                                break;
                            }
                            break;
                        // Oda and Teknik changes always mark the rack; changes of any other type
                        // are ignored.
                        case nameof(Oda):
                            InhRamUpdate = true;
                            break;
                        case nameof(Teknik):
                            InhRamUpdate = true;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Runs one refresh pass. It stops the timer and moves the flag out of the lock. It then
        /// awaits any earlier refresh before starting bindListCheckUpdate on gelenPre.
        /// </summary>
        private async Task RamTimer_TickIslemler()
        {

            // Invoke throws without a window handle, so the stop is skipped until the handle
            // exists.
            if (this.IsHandleCreated)
            {
                this.Invoke((MethodInvoker)delegate
                {
                    RamTimer.Stop();
                });
            }



            lock (InhRamUpdateLock)
            {
                if (InhRamUpdate)
                {
                    InhRamUpdate = false;
                    updateEdilecek = true;
                }
            }

            if (updateEdilecek)
            {
                // Task.Delay with ConfigureAwait(false) moves the rest of the pass off the UI
                // thread.
                await Task.Delay(1).ConfigureAwait(false);


                if (DataUptadeTask != null)
                {
                    try
                    {
                        // Errors from the earlier refresh are swallowed here, and the new refresh
                        // still starts.
                        await DataUptadeTask;
                    }
                    catch (Exception) { }
                    DataUptadeTask = null;
                }

                DataUptadeTask = bindListCheckUpdate(gelenPre);
                await DataUptadeTask;

                updateEdilecek = false;
            }
        }

        /// <summary>
        /// Each tick waits for the stored pass. Only a tick that still finds that same task stored
        /// starts the next pass, so two overlapping ticks start a single pass.
        /// </summary>
        private async void RamTimer_Tick(object sender, EventArgs e)
        {
            bool tekrar = true;

            await Task.Delay(1).ConfigureAwait(false);

            Task BeklenecekTask = null;

            lock (RumTimerIslemlerLock)
            {
                BeklenecekTask = RamTimer_TickIslemlerTask;
            }

            if (BeklenecekTask != null)
            {
                try
                {
                    await BeklenecekTask;
                }
                catch { }
            }

            lock (RumTimerIslemlerLock)
            {
                if (BeklenecekTask != RamTimer_TickIslemlerTask)
                {
                    tekrar = true;
                }
                else
                {


                    // Kapaniyor is read under the same lock OnFormClosed sets it in, so no pass
                    // starts once closing has begun.
                    if (!Kapaniyor)
                    {
                        // The pass stops the timer synchronously before its first await, so the
                        // Start below leaves the timer running for the next tick.
                        RamTimer_TickIslemlerTask = RamTimer_TickIslemler();

                        this.Invoke((MethodInvoker)delegate
                        {
                            RamTimer.Start();
                        });
                    }

                    tekrar = false;



                }
            }
        }

        /// <summary>
        /// Unhooks the tick, then sets Kapaniyor and stops the timer under the pass lock. It waits
        /// for the stored pass, and for any pass stored after it, before the base close runs.
        /// </summary>
        protected async override void OnFormClosed(FormClosedEventArgs e)
        {
            try
            {
                RamTimer.Tick -= RamTimer_Tick;

                Control c = this;

                await Task.Delay(1).ConfigureAwait(false);


                Task BeklenecekTask = null;

                lock (RumTimerIslemlerLock)
                {
                    Kapaniyor = true;



                    // The stop is marshalled through GenelStaticler.RForm's Invoke, not this
                    // form's.
                    GenelStaticler.RForm.Invoke((MethodInvoker)delegate
                    {
                        RamTimer.Stop();
                    });

                    BeklenecekTask = RamTimer_TickIslemlerTask;
                }

                if (BeklenecekTask != null)
                    await BeklenecekTask;

                bool devam = true;
                // Loops until the stored task equals the one just awaited, so a pass assigned
                // after the capture is also waited for.
                while (devam)
                {
                    lock (RumTimerIslemlerLock)
                    {
                        if (BeklenecekTask != RamTimer_TickIslemlerTask)
                            BeklenecekTask = RamTimer_TickIslemlerTask;
                        else
                            BeklenecekTask = null;
                    }

                    if (BeklenecekTask != null)
                        await BeklenecekTask;
                    else
                        devam = false;
                }



            }
            catch { }

            // Any exception while waiting is swallowed, and the base close still runs through
            // RForm's Invoke.
            GenelStaticler.RForm.Invoke((MethodInvoker)delegate
            {
                base.OnFormClosed(e);
            });
        }

        private bool GuestSearched = false;

    }
}
