namespace Velrevex.Onburo
{
    partial class FrmPaketKopyala
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPaketKopyala));
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.txtoran = new Velrevex.Base.Components.TextEditRenvivel();
            this.checkEditRenvivel1 = new Velrevex.Base.Components.CheckEditRenvivel();
            this.bittar = new Velrevex.Base.Components.DateEditRenvivel();
            this.bastar = new Velrevex.Base.Components.DateEditRenvivel();
            this.txtratead = new Velrevex.Base.Components.TextEditRenvivel();
            this.txtratekod = new Velrevex.Base.Components.TextEditRenvivel();
            this.rateListesi1 = new Velrevex.Base.Components.UserContol.FiyatUserControl.RateListesi();
            this.periyotListesi1 = new Velrevex.Base.Components.UserContol.FiyatUserControl.PeriyotListesi();
            this.btnkopya = new Velrevex.Base.Components.VelrevexSimpleButton();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.searchControl1 = new DevExpress.XtraEditors.SearchControl();
            this.checkedListBoxControl1 = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.paketListesi1 = new Velrevex.Base.Components.UserContol.FiyatUserControl.PaketListesi();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.periyotlc = new DevExpress.XtraLayout.LayoutControlItem();
            this.paketlc = new DevExpress.XtraLayout.LayoutControlItem();
            this.ratelc = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcratekod = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcratead = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcbastar = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcbittar = new DevExpress.XtraLayout.LayoutControlItem();
            this.lckendimekopyala = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcoran = new DevExpress.XtraLayout.LayoutControlItem();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtoran.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRenvivel1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bittar.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bittar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bastar.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bastar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtratead.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtratekod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.periyotlc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paketlc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ratelc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcratekod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcratead)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcbastar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcbittar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lckendimekopyala)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcoran)).BeginInit();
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
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.txtoran);
            this.dataLayoutControl1.Controls.Add(this.checkEditRenvivel1);
            this.dataLayoutControl1.Controls.Add(this.bittar);
            this.dataLayoutControl1.Controls.Add(this.bastar);
            this.dataLayoutControl1.Controls.Add(this.txtratead);
            this.dataLayoutControl1.Controls.Add(this.txtratekod);
            this.dataLayoutControl1.Controls.Add(this.rateListesi1);
            this.dataLayoutControl1.Controls.Add(this.periyotListesi1);
            this.dataLayoutControl1.Controls.Add(this.btnkopya);
            this.dataLayoutControl1.Controls.Add(this.radioGroup1);
            this.dataLayoutControl1.Controls.Add(this.searchControl1);
            this.dataLayoutControl1.Controls.Add(this.checkedListBoxControl1);
            this.dataLayoutControl1.Controls.Add(this.paketListesi1);
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(975, 631);
            this.dataLayoutControl1.TabIndex = 1;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // txtoran
            // 
            this.txtoran.EditValue = "0";
            this.txtoran.Location = new System.Drawing.Point(913, 358);
            this.txtoran.Name = "txtoran";
            this.txtoran.Size = new System.Drawing.Size(50, 20);
            this.txtoran.StyleController = this.dataLayoutControl1;
            this.txtoran.TabIndex = 18;
            // 
            // checkEditRenvivel1
            // 
            this.checkEditRenvivel1.Location = new System.Drawing.Point(216, 358);
            this.checkEditRenvivel1.Name = "checkEditRenvivel1";
            this.checkEditRenvivel1.Properties.Caption = "Rate içinde kopyala";
            this.checkEditRenvivel1.Size = new System.Drawing.Size(133, 20);
            this.checkEditRenvivel1.StyleController = this.dataLayoutControl1;
            this.checkEditRenvivel1.TabIndex = 17;
            // 
            // bittar
            // 
            this.bittar.EditValue = null;
            this.bittar.Location = new System.Drawing.Point(700, 358);
            this.bittar.Name = "bittar";
            this.bittar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.bittar.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.bittar.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.bittar.Size = new System.Drawing.Size(94, 20);
            this.bittar.StyleController = this.dataLayoutControl1;
            this.bittar.TabIndex = 16;
            // 
            // bastar
            // 
            this.bastar.EditValue = null;
            this.bastar.Location = new System.Drawing.Point(468, 358);
            this.bastar.Name = "bastar";
            this.bastar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.bastar.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.bastar.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.bastar.Size = new System.Drawing.Size(113, 20);
            this.bastar.StyleController = this.dataLayoutControl1;
            this.bastar.TabIndex = 15;
            // 
            // txtratead
            // 
            this.txtratead.Location = new System.Drawing.Point(356, 109);
            this.txtratead.Name = "txtratead";
            this.txtratead.Size = new System.Drawing.Size(617, 20);
            this.txtratead.StyleController = this.dataLayoutControl1;
            this.txtratead.TabIndex = 14;
            // 
            // txtratekod
            // 
            this.txtratekod.Location = new System.Drawing.Point(117, 109);
            this.txtratekod.Name = "txtratekod";
            this.txtratekod.Size = new System.Drawing.Size(120, 20);
            this.txtratekod.StyleController = this.dataLayoutControl1;
            this.txtratekod.TabIndex = 13;
            // 
            // rateListesi1
            // 
            this.rateListesi1.Acentaid = null;
            this.rateListesi1.Carpanid = null;
            this.rateListesi1.Fiyatdatasource = null;
            this.rateListesi1.FiyatForm = null;
            this.rateListesi1.kayitrateid = null;
            this.rateListesi1.LinkTasi = null;
            this.rateListesi1.Location = new System.Drawing.Point(2, 2);
            this.rateListesi1.Name = "rateListesi1";
            this.rateListesi1.onbrefid = null;
            this.rateListesi1.Size = new System.Drawing.Size(971, 103);
            this.rateListesi1.TabIndex = 12;
            // 
            // periyotListesi1
            // 
            this.periyotListesi1.Acentaid = null;
            this.periyotListesi1.Carpanid = null;
            this.periyotListesi1.Fiyatdatasource = null;
            this.periyotListesi1.FiyatForm = null;
            this.periyotListesi1.kayitrateid = null;
            this.periyotListesi1.LinkTasi = null;
            this.periyotListesi1.Location = new System.Drawing.Point(2, 133);
            this.periyotListesi1.Name = "periyotListesi1";
            this.periyotListesi1.onbrefid = null;
            this.periyotListesi1.Size = new System.Drawing.Size(971, 94);
            this.periyotListesi1.TabIndex = 11;
            // 
            // btnkopya
            // 
            this.btnkopya.AlternateIslem = false;
            this.btnkopya.ButonActionIzin = null;
            this.btnkopya.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnkopya.ImageOptions.Image")));
            this.btnkopya.InterfaceId = 0;
            this.btnkopya.layoutitem = null;
            this.btnkopya.Location = new System.Drawing.Point(126, 358);
            this.btnkopya.Name = "btnkopya";
            this.btnkopya.Size = new System.Drawing.Size(86, 22);
            this.btnkopya.StyleController = this.dataLayoutControl1;
            this.btnkopya.TabIndex = 10;
            this.btnkopya.TabloId = 0;
            this.btnkopya.Text = "Kopyala";
            // 
            // radioGroup1
            // 
            this.radioGroup1.Location = new System.Drawing.Point(2, 358);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Rate"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Acenta")});
            this.radioGroup1.Size = new System.Drawing.Size(120, 34);
            this.radioGroup1.StyleController = this.dataLayoutControl1;
            this.radioGroup1.TabIndex = 9;
            this.radioGroup1.SelectedIndexChanged += new System.EventHandler(this.radioGroup1_SelectedIndexChanged);
            // 
            // searchControl1
            // 
            this.searchControl1.Client = this.checkedListBoxControl1;
            this.searchControl1.Location = new System.Drawing.Point(2, 396);
            this.searchControl1.Name = "searchControl1";
            this.searchControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.searchControl1.Properties.Client = this.checkedListBoxControl1;
            this.searchControl1.Properties.ShowClearButton = false;
            this.searchControl1.Size = new System.Drawing.Size(971, 20);
            this.searchControl1.StyleController = this.dataLayoutControl1;
            this.searchControl1.TabIndex = 8;
            // 
            // checkedListBoxControl1
            // 
            this.checkedListBoxControl1.Location = new System.Drawing.Point(2, 420);
            this.checkedListBoxControl1.Name = "checkedListBoxControl1";
            this.checkedListBoxControl1.Size = new System.Drawing.Size(971, 209);
            this.checkedListBoxControl1.StyleController = this.dataLayoutControl1;
            this.checkedListBoxControl1.TabIndex = 7;
            // 
            // paketListesi1
            // 
            this.paketListesi1.Acentaid = null;
            this.paketListesi1.Carpanid = null;
            this.paketListesi1.Fiyatdatasource = null;
            this.paketListesi1.FiyatForm = null;
            this.paketListesi1.kayitrateid = null;
            this.paketListesi1.LinkTasi = null;
            this.paketListesi1.Location = new System.Drawing.Point(2, 231);
            this.paketListesi1.Name = "paketListesi1";
            this.paketListesi1.onbrefid = null;
            this.paketListesi1.Size = new System.Drawing.Size(971, 113);
            this.paketListesi1.TabIndex = 4;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.splitterItem1,
            this.layoutControlItem2,
            this.layoutControlItem5,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.emptySpaceItem1,
            this.periyotlc,
            this.paketlc,
            this.ratelc,
            this.lcratekod,
            this.lcratead,
            this.lcbastar,
            this.lcbittar,
            this.lckendimekopyala,
            this.lcoran});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(975, 631);
            this.Root.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.Location = new System.Drawing.Point(0, 346);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(975, 10);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.searchControl1;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 394);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(975, 24);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.checkedListBoxControl1;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 418);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(975, 213);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.radioGroup1;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 356);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(124, 38);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btnkopya;
            this.layoutControlItem4.Location = new System.Drawing.Point(124, 356);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(90, 38);
            this.layoutControlItem4.Text = "Kopyala";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(965, 356);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(10, 38);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // periyotlc
            // 
            this.periyotlc.Control = this.periyotListesi1;
            this.periyotlc.Enabled = false;
            this.periyotlc.Location = new System.Drawing.Point(0, 131);
            this.periyotlc.Name = "periyotlc";
            this.periyotlc.Size = new System.Drawing.Size(975, 98);
            this.periyotlc.TextSize = new System.Drawing.Size(0, 0);
            this.periyotlc.TextVisible = false;
            this.periyotlc.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // paketlc
            // 
            this.paketlc.Control = this.paketListesi1;
            this.paketlc.Enabled = false;
            this.paketlc.Location = new System.Drawing.Point(0, 229);
            this.paketlc.Name = "paketlc";
            this.paketlc.Size = new System.Drawing.Size(975, 117);
            this.paketlc.TextSize = new System.Drawing.Size(0, 0);
            this.paketlc.TextVisible = false;
            this.paketlc.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // ratelc
            // 
            this.ratelc.Control = this.rateListesi1;
            this.ratelc.Enabled = false;
            this.ratelc.Location = new System.Drawing.Point(0, 0);
            this.ratelc.Name = "ratelc";
            this.ratelc.Size = new System.Drawing.Size(975, 107);
            this.ratelc.TextSize = new System.Drawing.Size(0, 0);
            this.ratelc.TextVisible = false;
            this.ratelc.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lcratekod
            // 
            this.lcratekod.Control = this.txtratekod;
            this.lcratekod.Location = new System.Drawing.Point(0, 107);
            this.lcratekod.Name = "lcratekod";
            this.lcratekod.Size = new System.Drawing.Size(239, 24);
            this.lcratekod.Text = "Rate Kodu";
            this.lcratekod.TextSize = new System.Drawing.Size(112, 13);
            this.lcratekod.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lcratead
            // 
            this.lcratead.Control = this.txtratead;
            this.lcratead.Location = new System.Drawing.Point(239, 107);
            this.lcratead.Name = "lcratead";
            this.lcratead.Size = new System.Drawing.Size(736, 24);
            this.lcratead.Text = "Rate Adı";
            this.lcratead.TextSize = new System.Drawing.Size(112, 13);
            this.lcratead.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lcbastar
            // 
            this.lcbastar.Control = this.bastar;
            this.lcbastar.Location = new System.Drawing.Point(351, 356);
            this.lcbastar.Name = "lcbastar";
            this.lcbastar.Size = new System.Drawing.Size(232, 38);
            this.lcbastar.Text = "Periyot Başlangıç";
            this.lcbastar.TextSize = new System.Drawing.Size(112, 13);
            this.lcbastar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lcbittar
            // 
            this.lcbittar.Control = this.bittar;
            this.lcbittar.Location = new System.Drawing.Point(583, 356);
            this.lcbittar.Name = "lcbittar";
            this.lcbittar.Size = new System.Drawing.Size(213, 38);
            this.lcbittar.Text = "Periyot Bitiş Tarihi";
            this.lcbittar.TextSize = new System.Drawing.Size(112, 13);
            this.lcbittar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lckendimekopyala
            // 
            this.lckendimekopyala.Control = this.checkEditRenvivel1;
            this.lckendimekopyala.Location = new System.Drawing.Point(214, 356);
            this.lckendimekopyala.Name = "lckendimekopyala";
            this.lckendimekopyala.Size = new System.Drawing.Size(137, 38);
            this.lckendimekopyala.Text = "Kendi içinde kopyala";
            this.lckendimekopyala.TextSize = new System.Drawing.Size(0, 0);
            this.lckendimekopyala.TextVisible = false;
            // 
            // lcoran
            // 
            this.lcoran.Control = this.txtoran;
            this.lcoran.Location = new System.Drawing.Point(796, 356);
            this.lcoran.Name = "lcoran";
            this.lcoran.Size = new System.Drawing.Size(169, 38);
            this.lcoran.Text = "Orantılı Kopyala %(±) :";
            this.lcoran.TextSize = new System.Drawing.Size(112, 13);
            // 
            // FrmPaketKopyala
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(975, 631);
            this.Controls.Add(this.dataLayoutControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmPaketKopyala.IconOptions.Icon")));
            this.Name = "FrmPaketKopyala";
            this.Text = "Kopyalama İşlemleri";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.dataLayoutControl1, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtoran.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRenvivel1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bittar.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bittar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bastar.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bastar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtratead.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtratekod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.periyotlc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paketlc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ratelc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcratekod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcratead)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcbastar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcbittar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lckendimekopyala)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcoran)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private Base.Components.UserContol.FiyatUserControl.PaketListesi paketListesi1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraEditors.SearchControl searchControl1;
        private DevExpress.XtraEditors.CheckedListBoxControl checkedListBoxControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private Base.Components.VelrevexSimpleButton btnkopya;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private Base.Components.UserContol.FiyatUserControl.PeriyotListesi periyotListesi1;
        private DevExpress.XtraLayout.LayoutControlItem paketlc;
        private DevExpress.XtraLayout.LayoutControlItem periyotlc;
        private Base.Components.UserContol.FiyatUserControl.RateListesi rateListesi1;
        private DevExpress.XtraLayout.LayoutControlItem ratelc;
        private Base.Components.TextEditRenvivel txtratead;
        private Base.Components.TextEditRenvivel txtratekod;
        private DevExpress.XtraLayout.LayoutControlItem lcratekod;
        private DevExpress.XtraLayout.LayoutControlItem lcratead;
        private Base.Components.DateEditRenvivel bittar;
        private Base.Components.DateEditRenvivel bastar;
        private DevExpress.XtraLayout.LayoutControlItem lcbastar;
        private DevExpress.XtraLayout.LayoutControlItem lcbittar;
        private Base.Components.CheckEditRenvivel checkEditRenvivel1;
        private DevExpress.XtraLayout.LayoutControlItem lckendimekopyala;
        private Base.Components.TextEditRenvivel txtoran;
        private DevExpress.XtraLayout.LayoutControlItem lcoran;
    }
}
