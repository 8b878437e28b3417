/*
 * Lists reservations that pass fixed filters (rez_turu 1, rez_status 7) for a chosen date and lets
 * the user enter up to two wake-up call times per room, each stored as an Uyandirma record keyed
 * by reservation, room and date. Load copies OnburoParams.OnburoTarihi into the date picker, wires
 * both buttons and fills the grid. The fetch button refills it behind a wait form. GridDoldur
 * builds UyandirmaView rows from a raw SQL select plus one Uyandirma lookup per row, then binds
 * the list and locks the columns other than the time columns by index. The save handler reads that
 * bound list back, skips rows whose times are all zero, and either inserts a record or rewrites a
 * changed one, so the picker value and the bound list are the state the two methods share.
 */
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using DevExpress.XtraBars.Docking;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static Velrevex.Interface.datastatic;
using Velrevex.DesktopUtil;
using System.Data;
using Velrevex.IoC;
using Velrevex.Base.Forms;
using Velrevex.Base.Components.UserContol;
using DevExpress.XtraSplashScreen;

namespace Velrevex.Onburo
{
    public partial class FrmUyandirma : BaseForm, IRenvivelListForm
    {
        public FrmUyandirma()
        {
            InitializeComponent();
            // Filling is deferred to Load so it runs after InitializeComponent has created the
            // picker and grid that GridDoldur reads and writes.
            this.Load += FrmUyandirma_Load;
            // The export service is bound to this form, and ListeButtonAc returns the list button
            // control for velrevexGridControl1, which is added straight to the form's controls;
            // the cast throws if that control is not a UserControl.
            RenvivelGridExportService = new RenvivelGridExportService(this);
            Controls.Add((UserControl)RenvivelGridExportService.ListeButtonAc(velrevexGridControl1, new RapButon()));
        }

        private void FrmUyandirma_Load(object sender, EventArgs e)
        {
            // The date is set before GridDoldur because GridDoldur reads it for each row's lookup.
            uyandirmaTarihi.EditValue = OnburoParams.OnburoTarihi;
            // Both handlers are attached in Load, so they are attached once for each time the form
            // loads.
            uyandirmaKaydet.Click += UyandirmaKaydet_Click;
            getirBtn.Click += GetirBtn_Click;
            // The first fill runs without the wait form that the fetch button shows.
            GridDoldur();
        }

        private void GetirBtn_Click(object sender, EventArgs e)
        {
            // The wait form stays visible only while GridDoldur runs on this thread.
            SplashScreenManager.ShowForm(this, typeof(WaitForm1), true, true, false);
            SplashScreenManager.Default.SetWaitFormDescription("Veriler Yükleniyor...");
            SplashScreenManager.Default.SetWaitFormCaption("Lütfen Bekleyiniz...");
            GridDoldur();
            // The wait form is closed only after GridDoldur returns, so an exception thrown while
            // filling skips this line.
            SplashScreenManager.CloseForm();
        }


        /// <summary>
        /// Rebuilds the whole grid from the reservation list for the selected date and fills in any
        /// wake-up times already stored. Unsaved edits are discarded.
        /// </summary>
        void GridDoldur()
        {
            List<UyandirmaView> viewListe = new List<UyandirmaView>();
            // The column order of this select is what the ItemArray indexes below rely on, so
            // adding or moving a column shifts them; for example, Grup is read at index 8 because
            // tumbilbord_adi is the ninth column.
            var res = staticbag.DataSetAl("select rez_id ,oda_id ,oda_kodu,musteri_ad,musteri_soyadi,acenta_adi,rez_cintarih,rez_couttarih,tumbilbord_adi from viewrezlist where rez_turu = 1 and gecelememusteri_columnorder <= 1 and rez_status = 7 order by oda_kodu").Tables[0];
            // Each result row becomes one grid row, and oda_kodu order is kept. An empty result
            // binds an empty list.
            foreach (DataRow item in res.Rows)
            {
                // Convert.ToInt32 throws on a DBNull id, while the ToString calls below turn a
                // DBNull text column into an empty string.
                int rezId = Convert.ToInt32(item.ItemArray[0]);
                int odaid = Convert.ToInt32(item.ItemArray[1]);
                string odaKodu = item.ItemArray[2].ToString();
                string ad = item.ItemArray[3].ToString();
                string soyad = item.ItemArray[4].ToString();
                string acenta = item.ItemArray[5].ToString();
                string grup = item.ItemArray[8].ToString();
                // Both dates go through Convert.ToDateTime, so a DBNull check-in or check-out date
                // throws and stops the whole fill.
                DateTime cintar = Convert.ToDateTime(item.ItemArray[6]);
                DateTime couttar = Convert.ToDateTime(item.ItemArray[7]);
                // An empty picker converts from null to DateTime.MinValue, so every lookup then
                // searches that date.
                DateTime date = Convert.ToDateTime(uyandirmaTarihi.EditValue);
                // Runs one lookup per listed reservation. A match needs Tarih to equal the picker
                // value exactly, including any time part, so a record stored with a different time
                // of day is treated as not yet entered.
                var kayitlimi = Interface.Data.ReadSrv<Uyandirma>(s => s.RezId == rezId && s.OdaId == odaid && s.Tarih == date).ToList().FirstOrDefault();
                // Without a stored record the hour and minute cells start at 0, Gonderildi takes
                // the enum's zero value and IslemDurumu is null. With one, TimeSpan.Hours gives
                // only the 0–23 part, so a stored 1.01:00 shows as hour 1.
                if(kayitlimi == null)
                    viewListe.Add(
                    new UyandirmaView()
                    {
                        RezId = rezId,
                        OdaId = odaid,
                        Oda = odaKodu,
                        Ad = ad,
                        Soyad = soyad,
                        Acenta = acenta,
                        CinTarih = cintar,
                        CoutTarih = couttar,
                        Grup = grup
                    });
                else
                    viewListe.Add(
                    new UyandirmaView()
                    {
                        RezId = rezId,
                        OdaId = odaid,
                        Oda = odaKodu,
                        Ad = ad,
                        Soyad = soyad,
                        Acenta = acenta,
                        CinTarih = cintar,
                        CoutTarih = couttar,
                        Saat = kayitlimi.zaman1.Hours,
                        Saat2 = kayitlimi.zaman2.Hours,
                        Dakika = kayitlimi.zaman1.Minutes,
                        Dakika2 = kayitlimi.zaman2.Minutes,
                        Gonderildi = kayitlimi.Gonderildi,
                        IslemDurumu = kayitlimi.IslemDurumu,
                        Grup = grup
                    });
       
            }   
            
            this.velrevexGridControl1.DataSource = viewListe;
            // PopulateColumns rebuilds the columns from UyandirmaView, which discards earlier
            // column settings, so the AllowEdit and Visible lines below must run on every fill.
            velrevexGridControl1.gvListe.PopulateColumns();

            // The view is made editable as a whole first, and then the columns are locked one by
            // one.
            velrevexGridControl1.gvListe.OptionsBehavior.Editable = true;
            // These indexes follow the property order of UyandirmaView after PopulateColumns: 0
            // RezId, 1 OdaId, 2 Oda through 8 Grup, 13 Gonderildi. That leaves 9 to 12 (hours and
            // minutes) and 14 editable. Reordering the class properties changes which columns are
            // locked or hidden.
            velrevexGridControl1.gvListe.Columns[0].OptionsColumn.AllowEdit = false;
            velrevexGridControl1.gvListe.Columns[0].Visible = false;
            velrevexGridControl1.gvListe.Columns[1].OptionsColumn.AllowEdit = false;
            velrevexGridControl1.gvListe.Columns[1].Visible = false;
            velrevexGridControl1.gvListe.Columns[2].OptionsColumn.AllowEdit = false;
            velrevexGridControl1.gvListe.Columns[3].OptionsColumn.AllowEdit = false;
            velrevexGridControl1.gvListe.Columns[4].OptionsColumn.AllowEdit = false;
            velrevexGridControl1.gvListe.Columns[5].OptionsColumn.AllowEdit = false;
            velrevexGridControl1.gvListe.Columns[6].OptionsColumn.AllowEdit = false;
            velrevexGridControl1.gvListe.Columns[7].OptionsColumn.AllowEdit = false;
            velrevexGridControl1.gvListe.Columns[8].OptionsColumn.AllowEdit = false;
            // Gonderildi is locked, so the value the save handler compares is the one loaded here,
            // or the enum default for a row that had no record.
            velrevexGridControl1.gvListe.Columns[13].OptionsColumn.AllowEdit = false;
            // Column widths are fitted to the rows just loaded, so they change from fill to fill.
            velrevexGridControl1.gvListe.BestFitColumns();
        }

        private void UyandirmaKaydet_Click(object sender, EventArgs e)
        {
            // One parameter object is created per click and shared by every save in this run.
            IRenvivelParam asyrsp = new BasitParams();
            // This uses the same picker value that GridDoldur used for its lookups, so the save
            // finds the records that were shown.
            var tarih = uyandirmaTarihi.DateTime;
            // Assumes the grid still holds the list assigned in GridDoldur; any other DataSource
            // type makes this cast throw.
            var liste = (List<UyandirmaView>)velrevexGridControl1.gvListe.DataSource;
            // Only rows with at least one nonzero hour or minute are saved. A row left at 00:00
            // for both calls is never written, and an existing record cannot be reset to all zeros
            // from this screen.
            var kaydedilecekler = liste.Where(s => s.Saat > 0 || s.Saat2 > 0 || s.Dakika > 0 || s.Dakika2 > 0).ToList();
            // Rows are handled in grid order, and each one costs one lookup and at most one save.
            foreach (var item in kaydedilecekler)
            {
                // The key matches the one GridDoldur used, with OdaId, RezId and the exact picker
                // DateTime.
                var kayitlimi = Interface.Data.ReadWrite<Uyandirma>(x => x.OdaId == item.OdaId && x.RezId == item.RezId && x.Tarih == tarih).DataList.FirstOrDefault();
                // Builds the call time from the grid cells; Saat 6 and Dakika 30 give 06:30. Hours
                // of 24 or more roll into days, so 25 becomes 1.01:00.
                TimeSpan zaman = new TimeSpan(item.Saat, item.Dakika, 0);
                // Negative cells are not rejected: Saat2 6 with Dakika2 -30 yields 05:30, and that
                // row passes the filter because Saat2 is above zero.
                TimeSpan zaman2 = new TimeSpan(item.Saat2, item.Dakika2, 0);
                
                if(kayitlimi == null)
                {
                    Uyandirma uyandirma = new Uyandirma();
                    uyandirma.OdaId = item.OdaId;
                    uyandirma.RezId = item.RezId;
                    uyandirma.zaman1 = zaman;
                    uyandirma.zaman2 = zaman2;
                    // The record is stored under the picker value, so a later GridDoldur with the
                    // same date finds it and shows its times.
                    uyandirma.Tarih = tarih;
                    // A new record starts as KayitYapilmis with no IslemDurumu, which marks it as
                    // entered but not yet processed.
                    uyandirma.Gonderildi = Gonderildi.KayitYapilmis;
                    uyandirma.IslemDurumu = null;                    
                    uyandirma.Silinmis = false;
                    // The company id comes from the shared OnburoParams values, not from the grid.
                    uyandirma.SirketId = OnburoParams.Sid;
                    // The same parameter object is passed by ref for every row in this loop.
                    uyandirma.IKaydetRun(ref asyrsp);
                    // The message appears once per saved row, so saving five rooms shows five
                    // messages.
                    GenelStaticler.UserMessages.MesajVer("Kayıt Başarılı");
                }
                else
                {
                    // A stored record is rewritten only when a time or Gonderildi differs from the
                    // grid. An unchanged row is saved again with no message, so repeated clicks do
                    // not duplicate records.
                    if (kayitlimi.zaman1 != zaman || kayitlimi.zaman2 != zaman2 || kayitlimi.Gonderildi != item.Gonderildi)
                    {
                        // Both times are overwritten together, even when only one of them changed.
                        kayitlimi.zaman1 = zaman;
                        kayitlimi.zaman2 = zaman2;
                        // The status is copied from the locked grid cell, so it stays the value
                        // loaded when the grid was filled.
                        kayitlimi.Gonderildi = item.Gonderildi;
                        kayitlimi.IKaydetRun(ref asyrsp);
                        GenelStaticler.UserMessages.MesajVer("Kayıt Başarılı");
                    }
                    else if (kayitlimi.zaman1 != zaman && kayitlimi.zaman2 != zaman2)
                    {
                        GenelStaticler.UserMessages.MesajVer("Rez,Oda,ve Tarihe Kayıtlı Uyandırma Vardır Lütfen Farklı Güne veya Odaya giriniz");
                    }
                    else
                        continue;
                }
            }
        }

        /// <summary>
        /// Grid row model. Its property order sets the column indexes used in GridDoldur.
        /// </summary>
        public class UyandirmaView
        {
            public int RezId { get; set; }
            public int OdaId { get; set; }
            public string Oda { get; set; }
            public string Ad { get; set; }
            public string Soyad { get; set; }
            public DateTime CinTarih { get; set; }
            public DateTime CoutTarih { get; set; }
            public string Acenta { get; set; }
            public string Grup { get; set; }
            /// <summary>
            /// Saat and Dakika make up the first call (zaman1), and Saat2 and Dakika2 make up the
            /// second (zaman2), in the save handler.
            /// </summary>
            public int Saat { get; set; }
            public int Dakika { get; set; }
            public int Saat2 { get; set; }
            public int Dakika2 { get; set; }
            public Gonderildi Gonderildi { get; set; }
            public IslemDurumu? IslemDurumu { get; set; }
        }

        #region Designer

        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private Base.Components.VelrevexDataLayoutControl velrevexDataLayoutControl2;
        /// <summary>
        /// Its DataSource is the List&lt;UyandirmaView&gt; set by GridDoldur, and the save handler
        /// casts it back to that type.
        /// </summary>
        private Base.Components.VelrevexGridControl velrevexGridControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private Base.Components.VelrevexSimpleButton uyandirmaKaydet;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        /// <summary>
        /// The value here is read by both GridDoldur and the save handler, so changing it between a
        /// fill and a save saves under the new date.
        /// </summary>
        private Base.Components.VelrevexDateEdit uyandirmaTarihi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private Base.Components.VelrevexSimpleButton getirBtn;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The components container is disposed only when disposing is true, and base disposal
        /// always runs afterward.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the date picker, the fetch button and the save button in a row above a grid
        /// that fills the rest of the form. It also hides the inherited dock panel and resizes the
        /// inherited list box.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.velrevexDataLayoutControl2 = new Velrevex.Base.Components.VelrevexDataLayoutControl();
            this.getirBtn = new Velrevex.Base.Components.VelrevexSimpleButton();
            this.uyandirmaTarihi = new Velrevex.Base.Components.VelrevexDateEdit();
            this.uyandirmaKaydet = new Velrevex.Base.Components.VelrevexSimpleButton();
            this.velrevexGridControl1 = new Velrevex.Base.Components.VelrevexGridControl();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl2)).BeginInit();
            this.velrevexDataLayoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uyandirmaTarihi.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uyandirmaTarihi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // listBoxControl1
            // 
            this.listBoxControl1.Size = new System.Drawing.Size(3, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockbtn.SavedIndex = 0;
            this.dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Location = new System.Drawing.Point(3, 27);
            this.dockbtn_Container.Size = new System.Drawing.Size(651, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(651, 53);
            // 
            // velrevexDataLayoutControl2
            // 
            this.velrevexDataLayoutControl2.Controls.Add(this.getirBtn);
            this.velrevexDataLayoutControl2.Controls.Add(this.uyandirmaTarihi);
            this.velrevexDataLayoutControl2.Controls.Add(this.uyandirmaKaydet);
            this.velrevexDataLayoutControl2.Controls.Add(this.velrevexGridControl1);
            this.velrevexDataLayoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl2.Location = new System.Drawing.Point(0, 0);
            this.velrevexDataLayoutControl2.Name = "velrevexDataLayoutControl2";
            this.velrevexDataLayoutControl2.Root = this.layoutControlGroup1;
            this.velrevexDataLayoutControl2.Size = new System.Drawing.Size(800, 450);
            this.velrevexDataLayoutControl2.TabIndex = 2;
            this.velrevexDataLayoutControl2.Text = "velrevexDataLayoutControl2";
            // 
            // getirBtn
            // 
            this.getirBtn.AlternateIslem = false;
            this.getirBtn.ButonActionIzin = null;
            this.getirBtn.ImageOptions.Image = global::Velrevex.Onburo.Properties.Resources.Getir;
            this.getirBtn.InterfaceId = 0;
            this.getirBtn.layoutitem = null;
            this.getirBtn.Location = new System.Drawing.Point(160, 2);
            this.getirBtn.MaximumSize = new System.Drawing.Size(300, 0);
            this.getirBtn.Name = "getirBtn";
            this.getirBtn.Size = new System.Drawing.Size(64, 22);
            this.getirBtn.StyleController = this.velrevexDataLayoutControl2;
            this.getirBtn.TabIndex = 6;
            this.getirBtn.TabloId = 0;
            this.getirBtn.Text = "Getir";
            // 
            // uyandirmaTarihi
            // 
            this.uyandirmaTarihi.EditValue = null;
            this.uyandirmaTarihi.Location = new System.Drawing.Point(106, 2);
            this.uyandirmaTarihi.Name = "uyandirmaTarihi";
            this.uyandirmaTarihi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.uyandirmaTarihi.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.uyandirmaTarihi.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.uyandirmaTarihi.Size = new System.Drawing.Size(50, 20);
            this.uyandirmaTarihi.StyleController = this.velrevexDataLayoutControl2;
            this.uyandirmaTarihi.TabIndex = 5;
            // 
            // uyandirmaKaydet
            // 
            this.uyandirmaKaydet.AlternateIslem = false;
            this.uyandirmaKaydet.ButonActionIzin = null;
            this.uyandirmaKaydet.ImageOptions.Image = global::Velrevex.Onburo.Properties.Resources.Disket;
            this.uyandirmaKaydet.InterfaceId = 0;
            this.uyandirmaKaydet.layoutitem = null;
            this.uyandirmaKaydet.Location = new System.Drawing.Point(228, 2);
            this.uyandirmaKaydet.MaximumSize = new System.Drawing.Size(300, 0);
            this.uyandirmaKaydet.Name = "uyandirmaKaydet";
            this.uyandirmaKaydet.Size = new System.Drawing.Size(122, 22);
            this.uyandirmaKaydet.StyleController = this.velrevexDataLayoutControl2;
            this.uyandirmaKaydet.TabIndex = 4;
            this.uyandirmaKaydet.TabloId = 0;
            this.uyandirmaKaydet.Text = "Uyandırmayı Kaydet";
            // 
            // velrevexGridControl1
            // 
            this.velrevexGridControl1.AnaGridLayoutControl = null;
            this.velrevexGridControl1.RenvivelListForm = null;
            this.velrevexGridControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.velrevexGridControl1.DblClickAction = null;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.velrevexGridControl1.Glink = null;
            this.velrevexGridControl1.GridTopluData = null;
            this.velrevexGridControl1.LinkIGraph = null;
            this.velrevexGridControl1.Location = new System.Drawing.Point(2, 28);
            this.velrevexGridControl1.Name = "velrevexGridControl1";
            this.velrevexGridControl1.Ozet = null;
            this.velrevexGridControl1.RSource = null;
            this.velrevexGridControl1.Size = new System.Drawing.Size(796, 420);
            this.velrevexGridControl1.splitterItem1 = null;
            this.velrevexGridControl1.TabIndex = 1;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem4,
            this.emptySpaceItem1,
            this.layoutControlItem2,
            this.layoutControlItem3});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(800, 450);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(352, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(448, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.velrevexGridControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(800, 424);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.getirBtn;
            this.layoutControlItem4.Location = new System.Drawing.Point(158, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(68, 26);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.uyandirmaKaydet;
            this.layoutControlItem2.Location = new System.Drawing.Point(226, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(126, 26);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.uyandirmaTarihi;
            this.layoutControlItem3.ImageOptions.Image = global::Velrevex.Onburo.Properties.Resources.Takvim;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(158, 26);
            this.layoutControlItem3.Text = "Uyandırma Tarihi";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(101, 16);
            // 
            // FrmUyandirma
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.velrevexDataLayoutControl2);
            this.IconOptions.Icon = global::Velrevex.Onburo.Properties.Resources.Wake_up;
            this.Name = "FrmUyandirma";
            this.Text = "Uyandırma Girişi";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.velrevexDataLayoutControl2, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl2)).EndInit();
            this.velrevexDataLayoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uyandirmaTarihi.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uyandirmaTarihi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);

        }



        #endregion

        public string Gelentip { get; set; }
        public string Gelenparam { get; set; }

        #region FormInterface

        /// <summary>
        /// The interface call is forwarded to Form.Show, so the form opens without blocking the
        /// caller.
        /// </summary>
        void IRenvivelListForm.Show()
        {
            Show();
        }

        #endregion
    }
}
