namespace Velrevex.Onburo
{
    partial class FrmBlokaj
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBlokaj));
            this.popupContainerEditRenvivel1 = new Velrevex.Base.Components.PopupContainerEditRenvivel();
            this.panelfiltre = new System.Windows.Forms.Panel();
            this.velrevexDataLayoutControl1 = new Velrevex.Base.Components.VelrevexDataLayoutControl();
            this.bittar = new Velrevex.Base.Components.DateEditRenvivel();
            this.popRef = new Velrevex.Base.Components.PopupContainerEditRenvivel();
            this.chckBlokajDahil = new Velrevex.Base.Components.CheckEditRenvivel();
            this.btnGuncelle = new Velrevex.Base.Components.VelrevexSimpleButton();
            this.popVip = new Velrevex.Base.Components.PopupContainerEditRenvivel();
            this.popAcentalar = new Velrevex.Base.Components.PopupContainerEditRenvivel();
            this.dateTarih = new Velrevex.Base.Components.VelrevexDateEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lyTarih = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyAcenta = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyVip = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyBlokaj = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyFiltrele = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lyRef = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.panelListe = new System.Windows.Forms.Panel();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.panelBlokaj = new System.Windows.Forms.Panel();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEditRenvivel1.Properties)).BeginInit();
            this.panelfiltre.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bittar.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bittar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popRef.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chckBlokajDahil.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popVip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popAcentalar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTarih.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTarih.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyTarih)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyAcenta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyVip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyBlokaj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyFiltrele)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyRef)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.panelBlokaj.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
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
            this.dockbtn.Location = new System.Drawing.Point(0, 558);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.OriginalSize = new System.Drawing.Size(200, 31);
            this.dockbtn.Size = new System.Drawing.Size(1387, 31);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Location = new System.Drawing.Point(3, 27);
            this.dockbtn_Container.Size = new System.Drawing.Size(1381, 1);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(1381, 1);
            // 
            // popupContainerEditRenvivel1
            // 
            this.popupContainerEditRenvivel1.DataSource = null;
            this.popupContainerEditRenvivel1.Location = new System.Drawing.Point(219, 15);
            this.popupContainerEditRenvivel1.Name = "popupContainerEditRenvivel1";
            this.popupContainerEditRenvivel1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.popupContainerEditRenvivel1.Properties.ShowPopupCloseButton = false;
            this.popupContainerEditRenvivel1.Size = new System.Drawing.Size(130, 20);
            this.popupContainerEditRenvivel1.TabIndex = 4;
            // 
            // panelfiltre
            // 
            this.panelfiltre.Controls.Add(this.velrevexDataLayoutControl1);
            this.panelfiltre.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelfiltre.Location = new System.Drawing.Point(2, 23);
            this.panelfiltre.Name = "panelfiltre";
            this.panelfiltre.Size = new System.Drawing.Size(1022, 72);
            this.panelfiltre.TabIndex = 5;
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.AutoScroll = false;
            this.velrevexDataLayoutControl1.Controls.Add(this.bittar);
            this.velrevexDataLayoutControl1.Controls.Add(this.popRef);
            this.velrevexDataLayoutControl1.Controls.Add(this.chckBlokajDahil);
            this.velrevexDataLayoutControl1.Controls.Add(this.btnGuncelle);
            this.velrevexDataLayoutControl1.Controls.Add(this.popVip);
            this.velrevexDataLayoutControl1.Controls.Add(this.popAcentalar);
            this.velrevexDataLayoutControl1.Controls.Add(this.dateTarih);
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.velrevexDataLayoutControl1.Name = "velrevexDataLayoutControl1";
            this.velrevexDataLayoutControl1.Root = this.Root;
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(1022, 72);
            this.velrevexDataLayoutControl1.TabIndex = 0;
            this.velrevexDataLayoutControl1.Text = "velrevexDataLayoutControl1";
            // 
            // bittar
            // 
            this.bittar.EditValue = null;
            this.bittar.EnterMoveNextControl = true;
            this.bittar.Location = new System.Drawing.Point(55, 43);
            this.bittar.Name = "bittar";
            this.bittar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.bittar.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.bittar.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.bittar.Size = new System.Drawing.Size(109, 20);
            this.bittar.StyleController = this.velrevexDataLayoutControl1;
            this.bittar.TabIndex = 1;
            // 
            // popRef
            // 
            this.popRef.DataSource = null;
            this.popRef.EnterMoveNextControl = true;
            this.popRef.Location = new System.Drawing.Point(234, 13);
            this.popRef.Name = "popRef";
            this.popRef.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.popRef.Properties.ShowPopupCloseButton = false;
            this.popRef.Size = new System.Drawing.Size(77, 20);
            this.popRef.StyleController = this.velrevexDataLayoutControl1;
            this.popRef.TabIndex = 2;
            // 
            // chckBlokajDahil
            // 
            this.chckBlokajDahil.EnterMoveNextControl = true;
            this.chckBlokajDahil.Location = new System.Drawing.Point(701, 13);
            this.chckBlokajDahil.Name = "chckBlokajDahil";
            this.chckBlokajDahil.Properties.Caption = "Blokajlar Dahil";
            this.chckBlokajDahil.Size = new System.Drawing.Size(126, 20);
            this.chckBlokajDahil.StyleController = this.velrevexDataLayoutControl1;
            this.chckBlokajDahil.TabIndex = 5;
            // 
            // btnGuncelle
            // 
            this.btnGuncelle.AlternateIslem = false;
            this.btnGuncelle.ButonActionIzin = null;
            this.btnGuncelle.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnGuncelle.ImageOptions.Image")));
            this.btnGuncelle.InterfaceId = 0;
            this.btnGuncelle.layoutitem = null;
            this.btnGuncelle.Location = new System.Drawing.Point(847, 13);
            this.btnGuncelle.Name = "btnGuncelle";
            this.btnGuncelle.Size = new System.Drawing.Size(80, 22);
            this.btnGuncelle.StyleController = this.velrevexDataLayoutControl1;
            this.btnGuncelle.TabIndex = 6;
            this.btnGuncelle.TabloId = 0;
            this.btnGuncelle.Text = "Güncelle";
            // 
            // popVip
            // 
            this.popVip.DataSource = null;
            this.popVip.EnterMoveNextControl = true;
            this.popVip.Location = new System.Drawing.Point(576, 13);
            this.popVip.Name = "popVip";
            this.popVip.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.popVip.Properties.ShowPopupCloseButton = false;
            this.popVip.Size = new System.Drawing.Size(105, 20);
            this.popVip.StyleController = this.velrevexDataLayoutControl1;
            this.popVip.TabIndex = 4;
            // 
            // popAcentalar
            // 
            this.popAcentalar.DataSource = null;
            this.popAcentalar.EnterMoveNextControl = true;
            this.popAcentalar.Location = new System.Drawing.Point(376, 13);
            this.popAcentalar.Name = "popAcentalar";
            this.popAcentalar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.popAcentalar.Properties.ShowPopupCloseButton = false;
            this.popAcentalar.Size = new System.Drawing.Size(135, 20);
            this.popAcentalar.StyleController = this.velrevexDataLayoutControl1;
            this.popAcentalar.TabIndex = 3;
            // 
            // dateTarih
            // 
            this.dateTarih.EditValue = null;
            this.dateTarih.EnterMoveNextControl = true;
            this.dateTarih.Location = new System.Drawing.Point(55, 13);
            this.dateTarih.Name = "dateTarih";
            this.dateTarih.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dateTarih.Properties.Appearance.Options.UseFont = true;
            this.dateTarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateTarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateTarih.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dateTarih.Size = new System.Drawing.Size(109, 20);
            this.dateTarih.StyleController = this.velrevexDataLayoutControl1;
            this.dateTarih.TabIndex = 0;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.ExpandButtonVisible = true;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lyTarih,
            this.lyAcenta,
            this.lyVip,
            this.lyBlokaj,
            this.lyFiltrele,
            this.emptySpaceItem1,
            this.lyRef,
            this.layoutControlItem1});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 8, 0);
            this.Root.Size = new System.Drawing.Size(1022, 72);
            this.Root.TextVisible = false;
            // 
            // lyTarih
            // 
            this.lyTarih.Control = this.dateTarih;
            this.lyTarih.Location = new System.Drawing.Point(0, 0);
            this.lyTarih.MaxSize = new System.Drawing.Size(170, 30);
            this.lyTarih.MinSize = new System.Drawing.Size(100, 30);
            this.lyTarih.Name = "lyTarih";
            this.lyTarih.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lyTarih.Size = new System.Drawing.Size(169, 30);
            this.lyTarih.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyTarih.Text = "Bas Tar :";
            this.lyTarih.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lyTarih.TextSize = new System.Drawing.Size(45, 20);
            this.lyTarih.TextToControlDistance = 5;
            // 
            // lyAcenta
            // 
            this.lyAcenta.Control = this.popAcentalar;
            this.lyAcenta.Location = new System.Drawing.Point(321, 0);
            this.lyAcenta.MaxSize = new System.Drawing.Size(200, 30);
            this.lyAcenta.MinSize = new System.Drawing.Size(200, 30);
            this.lyAcenta.Name = "lyAcenta";
            this.lyAcenta.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 5, 5);
            this.lyAcenta.Size = new System.Drawing.Size(200, 64);
            this.lyAcenta.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyAcenta.Text = "Acenta :";
            this.lyAcenta.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lyAcenta.TextSize = new System.Drawing.Size(40, 20);
            this.lyAcenta.TextToControlDistance = 5;
            // 
            // lyVip
            // 
            this.lyVip.Control = this.popVip;
            this.lyVip.Location = new System.Drawing.Point(521, 0);
            this.lyVip.MaxSize = new System.Drawing.Size(170, 30);
            this.lyVip.MinSize = new System.Drawing.Size(150, 30);
            this.lyVip.Name = "lyVip";
            this.lyVip.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 5, 5);
            this.lyVip.Size = new System.Drawing.Size(170, 64);
            this.lyVip.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyVip.Text = "Vip :";
            this.lyVip.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lyVip.TextSize = new System.Drawing.Size(40, 20);
            this.lyVip.TextToControlDistance = 5;
            // 
            // lyBlokaj
            // 
            this.lyBlokaj.Control = this.chckBlokajDahil;
            this.lyBlokaj.Location = new System.Drawing.Point(691, 0);
            this.lyBlokaj.MaxSize = new System.Drawing.Size(150, 30);
            this.lyBlokaj.MinSize = new System.Drawing.Size(109, 30);
            this.lyBlokaj.Name = "lyBlokaj";
            this.lyBlokaj.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 5, 5);
            this.lyBlokaj.Size = new System.Drawing.Size(146, 64);
            this.lyBlokaj.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyBlokaj.TextSize = new System.Drawing.Size(0, 0);
            this.lyBlokaj.TextVisible = false;
            // 
            // lyFiltrele
            // 
            this.lyFiltrele.Control = this.btnGuncelle;
            this.lyFiltrele.Location = new System.Drawing.Point(837, 0);
            this.lyFiltrele.MaxSize = new System.Drawing.Size(100, 32);
            this.lyFiltrele.MinSize = new System.Drawing.Size(100, 32);
            this.lyFiltrele.Name = "lyFiltrele";
            this.lyFiltrele.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 5, 5);
            this.lyFiltrele.Size = new System.Drawing.Size(100, 64);
            this.lyFiltrele.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyFiltrele.TextSize = new System.Drawing.Size(0, 0);
            this.lyFiltrele.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(937, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(85, 64);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lyRef
            // 
            this.lyRef.Control = this.popRef;
            this.lyRef.Location = new System.Drawing.Point(169, 0);
            this.lyRef.MaxSize = new System.Drawing.Size(170, 30);
            this.lyRef.MinSize = new System.Drawing.Size(100, 30);
            this.lyRef.Name = "lyRef";
            this.lyRef.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 5, 5);
            this.lyRef.Size = new System.Drawing.Size(152, 64);
            this.lyRef.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyRef.Text = "Referans :";
            this.lyRef.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lyRef.TextLocation = DevExpress.Utils.Locations.Left;
            this.lyRef.TextSize = new System.Drawing.Size(50, 20);
            this.lyRef.TextToControlDistance = 5;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.bittar;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem1.Size = new System.Drawing.Size(169, 34);
            this.layoutControlItem1.Text = "Bit Tar :";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(45, 13);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // panelListe
            // 
            this.panelListe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelListe.Location = new System.Drawing.Point(2, 95);
            this.panelListe.Name = "panelListe";
            this.panelListe.Size = new System.Drawing.Size(1022, 461);
            this.panelListe.TabIndex = 6;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.groupControl1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.panelBlokaj);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1387, 558);
            this.splitContainerControl1.SplitterPosition = 1026;
            this.splitContainerControl1.TabIndex = 8;
            // 
            // groupControl1
            // 
            this.groupControl1.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("groupControl1.CaptionImageOptions.Image")));
            this.groupControl1.Controls.Add(this.panelListe);
            this.groupControl1.Controls.Add(this.panelfiltre);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1026, 558);
            this.groupControl1.TabIndex = 7;
            this.groupControl1.Text = "Blokaj Listesi";
            // 
            // panelBlokaj
            // 
            this.panelBlokaj.Controls.Add(this.groupControl2);
            this.panelBlokaj.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBlokaj.Location = new System.Drawing.Point(0, 0);
            this.panelBlokaj.Name = "panelBlokaj";
            this.panelBlokaj.Size = new System.Drawing.Size(351, 558);
            this.panelBlokaj.TabIndex = 2;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.gridControl1);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupControl2.Location = new System.Drawing.Point(0, 419);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(351, 139);
            this.groupControl2.TabIndex = 0;
            this.groupControl2.Text = "Yanındakiler";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(2, 23);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(347, 114);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            // 
            // FrmBlokaj
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1387, 589);
            this.Controls.Add(this.splitContainerControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmBlokaj.IconOptions.Icon")));
            this.Name = "FrmBlokaj";
            this.Text = "Toplu Blokaj Ekranı";
            this.Load += new System.EventHandler(this.FrmBlokaj_Load);
            this.Controls.SetChildIndex(this.dockbtn, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.splitContainerControl1, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEditRenvivel1.Properties)).EndInit();
            this.panelfiltre.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bittar.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bittar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popRef.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chckBlokajDahil.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popVip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popAcentalar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTarih.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyTarih)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyAcenta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyVip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyBlokaj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyFiltrele)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyRef)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.panelBlokaj.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Velrevex.Base.Components.PopupContainerEditRenvivel popupContainerEditRenvivel1;
        private System.Windows.Forms.Panel panelfiltre;
        private Velrevex.Base.Components.VelrevexDataLayoutControl velrevexDataLayoutControl1;
        private Velrevex.Base.Components.PopupContainerEditRenvivel popRef;
        private Velrevex.Base.Components.CheckEditRenvivel chckBlokajDahil;
        private Velrevex.Base.Components.VelrevexSimpleButton btnGuncelle;
        private Velrevex.Base.Components.PopupContainerEditRenvivel popVip;
        private Velrevex.Base.Components.PopupContainerEditRenvivel popAcentalar;
        private Velrevex.Base.Components.VelrevexDateEdit dateTarih;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem lyTarih;
        private DevExpress.XtraLayout.LayoutControlItem lyAcenta;
        private DevExpress.XtraLayout.LayoutControlItem lyVip;
        private DevExpress.XtraLayout.LayoutControlItem lyBlokaj;
        private DevExpress.XtraLayout.LayoutControlItem lyFiltrele;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem lyRef;
        private System.Windows.Forms.Panel panelListe;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.Panel panelBlokaj;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private Velrevex.Base.Components.DateEditRenvivel bittar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    }
}
