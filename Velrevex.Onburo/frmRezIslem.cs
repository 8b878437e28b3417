/*
 * Shows a confirmation dialog for running an operation on one or more reservations. The list
 * constructor fills a grid with one row per Rez, and a side detail control follows the focused
 * row. When exactly one reservation is passed, it also sets up the base form's entity for that
 * reservation, calls AsenkronOku, and keeps the reservation in getRez, which DataSourceAt reads.
 * Tamam closes with OK only after the user confirms. İptal closes with Cancel. F2 and Escape
 * trigger those two buttons.
 */
using Velrevex.Base.Components;
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Velrevex.Onburo
{
    public class FrmRezIslem : BaseTanimFormOzel, IEditForm
    {
        /// <summary>
        /// Operation type given by the caller. Btntamam_Click looks up its button name for the
        /// confirmation text.
        /// </summary>
        private Type par;
        /// <summary>
        /// Set only in the single-reservation case of the list constructor.
        /// </summary>
        private Rez getRez;

        private VelrevexSimpleButton btntamam;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private VelrevexSimpleButton btniptal;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private VelrevexGridControl velrevexGridControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private Base.Components.UserContol.RezDetayUserControl rezDetayUserControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private IContainer components = null;

        public FrmRezIslem()
        {
            Init();
        }

        private void Init()
        {
            InitializeComponent();

            btntamam.Click += Btntamam_Click;
            btniptal.Click += Btniptal_Click;
            KeyDown += FrmRezIslem_KeyDown;

            // Registers these interface types in the base form's CikmayacakMetodlar list before
            // any constructor logic runs.
            CikmayacakMetodlar.Add(typeof(IEkle));
            CikmayacakMetodlar.Add(typeof(IFiyatHesapla));
            CikmayacakMetodlar.Add(typeof(IHesayrAc));
            CikmayacakMetodlar.Add(typeof(IGecelemeAc));
            CikmayacakMetodlar.Add(typeof(IRoomChange));
            CikmayacakMetodlar.Add(typeof(IExtention));
            CikmayacakMetodlar.Add(typeof(IFolioGit));
            CikmayacakMetodlar.Add(typeof(IExtraFolioAc));
            CikmayacakMetodlar.Add(typeof(IVarsayilanKaydet));
            CikmayacakMetodlar.Add(typeof(ICinIptal));
            CikmayacakMetodlar.Add(typeof(IDokumanYazdir));

            funcButon1.Visible = false;
        }


        /// <summary>
        /// Calls PerformClick, so keyboard shortcuts go through the same handlers and confirmation
        /// prompt as mouse clicks.
        /// </summary>
        private void FrmRezIslem_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                btntamam.PerformClick();
            }

            if (e.KeyCode == Keys.Escape)
            {
                btniptal.PerformClick();
            }
        }

        private void Btniptal_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void Btntamam_Click(object sender, EventArgs e)
        {
            var interf = GenelStaticler.GetInterfaceListeAdi(par);
            var Confirm = GenelStaticler.UserMessages.SoruSor(interf.ButonAdi + " İşlemi Başlayacaktır.Emin Misiniz?", "İşlem");
            if (!Confirm)
            {
                // Setting None keeps a modal form open, so declining the question returns the user
                // to the dialog.
                DialogResult = DialogResult.None;
            }
            else
            {
                DialogResult = DialogResult.OK;
                Close();
            }


        }

        /// <summary>
        /// Related-entity paths handed to the base form for Rez. Dotted paths reach nested
        /// collections, for example a folio's movements and their currency.
        /// </summary>
        protected override string[] GetIncler()
        {
            return new[] {"RezOzellik",
                "RezOzellik.Ozellik",
                "Gecelemeler",
                "Gecelemeler.GecelemeMusteriler",
                "Rateler",
                "Gecelemeler.FiyatPlanlar",
                "Gecelemeler.GecelemeMusteriler.Musteri",
                "RezDetayEk",
                 "Gecelemeler.GecelemeDetayEk",
                "Gecelemeler.GecelemeFiyatpaketler",
                "Gecelemeler.GecelemeFiyatpaketler.Paket",
                "Gecelemeler.GecelemeFiyatpaketler.Paket.Sart",
                "Gecelemeler.Hesayrler",
                "Gecelemeler.Hesayrler.KonumHamFiyat",
                "Gecelemeler.Hesayrler.Rate",
                "Foliolar",
                "Foliolar.KaynakHareketler",
                "Foliolar.Hareketler",
                "Foliolar.Hareketler.Depkod",  
                "Foliolar.Hareketler.KaynakFolio",
                "Foliolar.Fatura",
                "Foliolar.Hareketler.Doviz",
                "Foliolar.Hareketler.Kdv"};

        }

        protected override Type GetEntityType()
        {
            return typeof(Rez);
        }

        public FrmRezIslem(List<Rez> rez, Type gelen_par)
        {
            Init();
            if (!DesignMode)
            {
                // Projects each Rez into an anonymous row. Room and guest come from the Geceleme
                // whose Gun equals GenelStaticler.NullDay. The guest is the first non-deleted
                // GecelemeMusteri with ColumnOrder below 2. If no such Geceleme or guest exists,
                // the null-conditional chain leaves odaAdi or AdSoyad null rather than throwing.
                var raporSource = rez.Select(_rez => new
                {
                    _rez.Id,
                    _rez.No,
                    odaAdi = _rez.Gecelemeler.Where(x => x.Gun == GenelStaticler.NullDay).FirstOrDefault()?.Oda?.Adi,
                    AdSoyad = _rez.Gecelemeler.FirstOrDefault(x => x.Gun == GenelStaticler.NullDay)?.GecelemeMusteriler?.FirstOrDefault(x => x.ColumnOrder < 2 && x.Silinmis == false)?.Musteri?.Adsoyad,
                    _rez.CinTarih,
                    _rez.CoutTarih
                });

                velrevexGridControl1.DataSource = raporSource;
                velrevexGridControl1.MainView.PopulateColumns();
                // The detail panel starts on the first reservation, before any row is clicked.
                rezDetayUserControl1.RezId = rez.FirstOrDefault().Id;

                // Both a cell click and a key release refresh the detail panel, so arrow-key
                // navigation also updates it.
                velrevexGridControl1.gvListe.RowCellClick += (s, e) =>
                {
                    UpdateUserControl();

                };
                velrevexGridControl1.gvListe.KeyUp += (s, e) =>
                {
                    UpdateUserControl();
                };
                par = gelen_par;

                if (rez.Count == 1)
                {

                    Rez iRez = rez.FirstOrDefault();
                    NotInterface = gelen_par;
                    // Maps the Rez type to the single reservation's Id. The map is wrapped as the
                    // base form's entity with ViewType Rez.
                    Dictionary<Type, int> dic = new Dictionary<Type, int>();
                    dic.Add(typeof(Rez), iRez.Id);
                    entity = new LinkIViewModel(dic) { ViewType = typeof(Rez) };

                    AsenkronOku();
                    ViewModel = iRez;
                    getRez = iRez;

                }
            }

        }

        public void UpdateUserControl()
        {
            // Grid rows are anonymous objects, so Id is read by reflection from the focused row's
            // runtime type.
            rezDetayUserControl1.RezId = Convert.ToInt32(velrevexGridControl1.MainView.GetRow(velrevexGridControl1.gvListe.FocusedRowHandle).GetType().GetProperty("Id").GetValue(velrevexGridControl1.MainView.GetRow(velrevexGridControl1.gvListe.FocusedRowHandle)));
            rezDetayUserControl1.BaseFormExclude = this;
        }

        public override void DataSourceAt()
        {
            // Uses ViewModel for the Id but getRez for the check-out date. Both hold the same
            // reservation only in the single-reservation path.
            rezDetayUserControl1.RezId = (ViewModel as Rez).Id;
            rezDetayUserControl1.BaseFormExclude = this;
            // Stores the results of defshareidal and defodaidal in eskishareid and eskiodaid on
            // the view model.
            rezDetayUserControl1.checkOutTxt.Text = getRez.CoutTarih.ToShortDateString();
            (ViewModel as Rez).eskishareid = (ViewModel as Rez).defshareidal();
            (ViewModel as Rez).eskiodaid = (ViewModel as Rez).defodaidal();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the grid on the left, 610 wide. The detail control sits on the right at a fixed
        /// width of 276, and the two buttons are in a card below at y 584.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRezIslem));
            this.btntamam = new Velrevex.Base.Components.VelrevexSimpleButton();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btniptal = new Velrevex.Base.Components.VelrevexSimpleButton();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.velrevexGridControl1 = new Velrevex.Base.Components.VelrevexGridControl();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.rezDetayUserControl1 = new Velrevex.Base.Components.UserContol.RezDetayUserControl();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).BeginInit();
            this.pcNavigation.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.velrevexGridControl1);
            this.velrevexDataLayoutControl1.Controls.Add(this.rezDetayUserControl1);
            this.velrevexDataLayoutControl1.Controls.Add(this.btniptal);
            this.velrevexDataLayoutControl1.Controls.Add(this.btntamam);
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(886, 659);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlGroup2,
            this.layoutControlItem4});
            this.layoutControlGroup1.Size = new System.Drawing.Size(886, 659);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 659);
            this.pcNavigation.Size = new System.Drawing.Size(886, 31);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(882, 27);
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(10, 10);
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // listBoxControl1
            // 
            this.listBoxControl1.Size = new System.Drawing.Size(8, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 417);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.OriginalSize = new System.Drawing.Size(200, 32);
            this.dockbtn.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockbtn.SavedIndex = 0;
            this.dockbtn.Size = new System.Drawing.Size(749, 32);
            this.dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Size = new System.Drawing.Size(743, 2);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(743, 2);
            // 
            // btntamam
            // 
            this.btntamam.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btntamam.AlternateIslem = false;
            this.btntamam.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btntamam.ImageOptions.Image")));
            this.btntamam.InterfaceId = 0;
            this.btntamam.Location = new System.Drawing.Point(14, 598);
            this.btntamam.Name = "btntamam";
            this.btntamam.Size = new System.Drawing.Size(96, 22);
            this.btntamam.StyleController = this.velrevexDataLayoutControl1;
            this.btntamam.TabIndex = 5;
            this.btntamam.TabloId = 0;
            this.btntamam.Text = "Tamam <b>(F2)</b>";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btntamam;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(100, 26);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(66, 26);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(100, 51);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // btniptal
            // 
            this.btniptal.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btniptal.AlternateIslem = false;
            this.btniptal.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btniptal.ImageOptions.Image")));
            this.btniptal.InterfaceId = 0;
            this.btniptal.Location = new System.Drawing.Point(114, 598);
            this.btniptal.Name = "btniptal";
            this.btniptal.Size = new System.Drawing.Size(96, 22);
            this.btniptal.StyleController = this.velrevexDataLayoutControl1;
            this.btniptal.TabIndex = 6;
            this.btniptal.TabloId = 0;
            this.btniptal.Text = "İptal <b>(ESC)</b>";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btniptal;
            this.layoutControlItem3.Location = new System.Drawing.Point(100, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(100, 26);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(54, 26);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(762, 51);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem2});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 584);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(886, 75);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // velrevexGridControl1
            // 
            this.velrevexGridControl1.AnaGridLayoutControl = null;
            this.velrevexGridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.velrevexGridControl1.RenvivelListForm = this;
            this.velrevexGridControl1.DblClickAction = null;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.velrevexGridControl1.Glink = null;
            this.velrevexGridControl1.GridTopluData = null;
            this.velrevexGridControl1.LinkIGraph = null;
            this.velrevexGridControl1.Location = new System.Drawing.Point(2, 2);
            this.velrevexGridControl1.Name = "velrevexGridControl1";
            this.velrevexGridControl1.Ozet = null;
            this.velrevexGridControl1.RSource = null;
            this.velrevexGridControl1.Size = new System.Drawing.Size(606, 580);
            this.velrevexGridControl1.splitterItem1 = null;
            this.velrevexGridControl1.TabIndex = 1;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.velrevexGridControl1;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(610, 584);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.rezDetayUserControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(610, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(276, 584);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(276, 584);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(276, 584);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // rezDetayUserControl1
            // 
            this.rezDetayUserControl1.BaseFormExclude = null;
            this.rezDetayUserControl1.Location = new System.Drawing.Point(612, 2);
            this.rezDetayUserControl1.Name = "rezDetayUserControl1";
            this.rezDetayUserControl1.Size = new System.Drawing.Size(272, 580);
            this.rezDetayUserControl1.TabIndex = 4;
            // 
            // FrmRezIslem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(886, 690);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmRezIslem.IconOptions.Icon")));
            this.Name = "FrmRezIslem";
            this.Text = "Rezervasyon İşlemleri...";
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).EndInit();
            this.pcNavigation.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
