namespace Velrevex.Onburo
{
    partial class FrmHizliFiyat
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmHizliFiyat));
            this.sonucgrid = new Velrevex.Base.Components.VelrevexGridControl();
            this.velrevexDataLayoutControl1 = new Velrevex.Base.Components.VelrevexDataLayoutControl();
            this.fiyatkonumLook = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.chitxt = new Velrevex.Base.Components.VelrevexTextEdit();
            this.paxtxt = new Velrevex.Base.Components.VelrevexTextEdit();
            this.butunFiyatCheck = new Velrevex.Base.Components.CheckEditRenvivel();
            this.acentaLook = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.satTar = new Velrevex.Base.Components.DateEditRenvivel();
            this.velrevexSimpleButton1 = new Velrevex.Base.Components.VelrevexSimpleButton();
            this.couttarih = new Velrevex.Base.Components.DateEditRenvivel();
            this.cintarih = new Velrevex.Base.Components.DateEditRenvivel();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.paxlayout = new DevExpress.XtraLayout.LayoutControlItem();
            this.chilayout = new DevExpress.XtraLayout.LayoutControlItem();
            this.konumlayout = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.hesayrUC1 = new Velrevex.Base.Components.UserContol.HesayrUC();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sonucgrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fiyatkonumLook.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chitxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paxtxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.butunFiyatCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.acentaLook.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.satTar.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.satTar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.couttarih.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.couttarih.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cintarih.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cintarih.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paxlayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chilayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.konumlayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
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
            // sonucgrid
            // 
            this.sonucgrid.AnaGridLayoutControl = null;
            this.sonucgrid.RenvivelListForm = null;
            this.sonucgrid.Cursor = System.Windows.Forms.Cursors.Default;
            this.sonucgrid.DblClickAction = null;
            this.sonucgrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.sonucgrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.sonucgrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.sonucgrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.sonucgrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.sonucgrid.Glink = null;
            this.sonucgrid.GridTopluData = null;
            this.sonucgrid.LinkIGraph = null;
            this.sonucgrid.Location = new System.Drawing.Point(14, 249);
            this.sonucgrid.Name = "sonucgrid";
            this.sonucgrid.Ozet = null;
            this.sonucgrid.RSource = null;
            this.sonucgrid.Size = new System.Drawing.Size(772, 187);
            this.sonucgrid.splitterItem1 = null;
            this.sonucgrid.TabIndex = 1;
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.hesayrUC1);
            this.velrevexDataLayoutControl1.Controls.Add(this.fiyatkonumLook);
            this.velrevexDataLayoutControl1.Controls.Add(this.chitxt);
            this.velrevexDataLayoutControl1.Controls.Add(this.paxtxt);
            this.velrevexDataLayoutControl1.Controls.Add(this.butunFiyatCheck);
            this.velrevexDataLayoutControl1.Controls.Add(this.acentaLook);
            this.velrevexDataLayoutControl1.Controls.Add(this.satTar);
            this.velrevexDataLayoutControl1.Controls.Add(this.velrevexSimpleButton1);
            this.velrevexDataLayoutControl1.Controls.Add(this.couttarih);
            this.velrevexDataLayoutControl1.Controls.Add(this.cintarih);
            this.velrevexDataLayoutControl1.Controls.Add(this.sonucgrid);
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.velrevexDataLayoutControl1.Name = "velrevexDataLayoutControl1";
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(848, 189, 650, 400);
            this.velrevexDataLayoutControl1.Root = this.Root;
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(800, 450);
            this.velrevexDataLayoutControl1.TabIndex = 2;
            this.velrevexDataLayoutControl1.Text = "velrevexDataLayoutControl1";
            // 
            // fiyatkonumLook
            // 
            this.fiyatkonumLook.EnterMoveNextControl = true;
            this.fiyatkonumLook.Location = new System.Drawing.Point(88, 140);
            this.fiyatkonumLook.Name = "fiyatkonumLook";
            this.fiyatkonumLook.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.fiyatkonumLook.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fiyatkonumLook.Properties.NullText = "[Seçiniz...]";
            this.fiyatkonumLook.Size = new System.Drawing.Size(224, 20);
            this.fiyatkonumLook.StyleController = this.velrevexDataLayoutControl1;
            this.fiyatkonumLook.TabIndex = 15;
            // 
            // chitxt
            // 
            this.chitxt.Location = new System.Drawing.Point(558, 140);
            this.chitxt.Name = "chitxt";
            this.chitxt.Size = new System.Drawing.Size(216, 20);
            this.chitxt.StyleController = this.velrevexDataLayoutControl1;
            this.chitxt.TabIndex = 14;
            // 
            // paxtxt
            // 
            this.paxtxt.Location = new System.Drawing.Point(378, 140);
            this.paxtxt.Name = "paxtxt";
            this.paxtxt.Size = new System.Drawing.Size(114, 20);
            this.paxtxt.StyleController = this.velrevexDataLayoutControl1;
            this.paxtxt.TabIndex = 13;
            // 
            // butunFiyatCheck
            // 
            this.butunFiyatCheck.EditValue = true;
            this.butunFiyatCheck.Location = new System.Drawing.Point(14, 83);
            this.butunFiyatCheck.Name = "butunFiyatCheck";
            this.butunFiyatCheck.Properties.Caption = "Bütün Konumları Sorgula";
            this.butunFiyatCheck.Size = new System.Drawing.Size(772, 20);
            this.butunFiyatCheck.StyleController = this.velrevexDataLayoutControl1;
            this.butunFiyatCheck.TabIndex = 12;
            // 
            // acentaLook
            // 
            this.acentaLook.EnterMoveNextControl = true;
            this.acentaLook.Location = new System.Drawing.Point(76, 59);
            this.acentaLook.Name = "acentaLook";
            this.acentaLook.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.acentaLook.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.acentaLook.Properties.NullText = "[Seçiniz...]";
            this.acentaLook.Size = new System.Drawing.Size(710, 20);
            this.acentaLook.StyleController = this.velrevexDataLayoutControl1;
            this.acentaLook.TabIndex = 11;
            // 
            // satTar
            // 
            this.satTar.EditValue = null;
            this.satTar.Location = new System.Drawing.Point(76, 35);
            this.satTar.Name = "satTar";
            this.satTar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.satTar.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.satTar.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.satTar.Size = new System.Drawing.Size(224, 20);
            this.satTar.StyleController = this.velrevexDataLayoutControl1;
            this.satTar.TabIndex = 10;
            // 
            // velrevexSimpleButton1
            // 
            this.velrevexSimpleButton1.AlternateIslem = false;
            this.velrevexSimpleButton1.ButonActionIzin = null;
            this.velrevexSimpleButton1.InterfaceId = 0;
            this.velrevexSimpleButton1.layoutitem = null;
            this.velrevexSimpleButton1.Location = new System.Drawing.Point(2, 188);
            this.velrevexSimpleButton1.Name = "velrevexSimpleButton1";
            this.velrevexSimpleButton1.Size = new System.Drawing.Size(796, 22);
            this.velrevexSimpleButton1.StyleController = this.velrevexDataLayoutControl1;
            this.velrevexSimpleButton1.TabIndex = 8;
            this.velrevexSimpleButton1.TabloId = 0;
            this.velrevexSimpleButton1.Text = "Sorgula";
            // 
            // couttarih
            // 
            this.couttarih.EditValue = null;
            this.couttarih.Location = new System.Drawing.Point(518, 35);
            this.couttarih.Name = "couttarih";
            this.couttarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.couttarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.couttarih.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.couttarih.Size = new System.Drawing.Size(268, 20);
            this.couttarih.StyleController = this.velrevexDataLayoutControl1;
            this.couttarih.TabIndex = 7;
            // 
            // cintarih
            // 
            this.cintarih.EditValue = null;
            this.cintarih.Location = new System.Drawing.Point(366, 35);
            this.cintarih.Name = "cintarih";
            this.cintarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cintarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cintarih.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.cintarih.Size = new System.Drawing.Size(86, 20);
            this.cintarih.StyleController = this.velrevexDataLayoutControl1;
            this.cintarih.TabIndex = 6;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.layoutControlItem6,
            this.tabbedControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(800, 450);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem7,
            this.layoutControlGroup1,
            this.layoutControlItem4,
            this.layoutControlItem5});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(800, 186);
            this.layoutControlGroup2.Text = "Rezervasyon Bilgileri";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.acentaLook;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(776, 24);
            this.layoutControlItem2.Text = "Acenta";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(59, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.satTar;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(290, 24);
            this.layoutControlItem3.Text = "Satış Tarihi";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(59, 13);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.butunFiyatCheck;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(776, 24);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.paxlayout,
            this.chilayout,
            this.konumlayout});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 72);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(776, 69);
            this.layoutControlGroup1.Text = "Rezervasyon Detay";
            this.layoutControlGroup1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // paxlayout
            // 
            this.paxlayout.Control = this.paxtxt;
            this.paxlayout.Location = new System.Drawing.Point(290, 0);
            this.paxlayout.Name = "paxlayout";
            this.paxlayout.Size = new System.Drawing.Size(180, 24);
            this.paxlayout.Text = "Pax";
            this.paxlayout.TextSize = new System.Drawing.Size(59, 13);
            // 
            // chilayout
            // 
            this.chilayout.Control = this.chitxt;
            this.chilayout.Location = new System.Drawing.Point(470, 0);
            this.chilayout.Name = "chilayout";
            this.chilayout.Size = new System.Drawing.Size(282, 24);
            this.chilayout.Text = "Chi";
            this.chilayout.TextSize = new System.Drawing.Size(59, 13);
            // 
            // konumlayout
            // 
            this.konumlayout.Control = this.fiyatkonumLook;
            this.konumlayout.Location = new System.Drawing.Point(0, 0);
            this.konumlayout.Name = "konumlayout";
            this.konumlayout.Size = new System.Drawing.Size(290, 24);
            this.konumlayout.Text = "Fiyat Konum";
            this.konumlayout.TextSize = new System.Drawing.Size(59, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.cintarih;
            this.layoutControlItem4.Location = new System.Drawing.Point(290, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(152, 24);
            this.layoutControlItem4.Text = "Cin Tarih";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(59, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.couttarih;
            this.layoutControlItem5.Location = new System.Drawing.Point(442, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(334, 24);
            this.layoutControlItem5.Text = "Cout Tarih";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(59, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.velrevexSimpleButton1;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 186);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(800, 26);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 212);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.SelectedTabPage = this.layoutControlGroup4;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(800, 238);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3,
            this.layoutControlGroup4});
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(776, 191);
            this.layoutControlGroup3.Text = "Toplam Fiyat";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.sonucgrid;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(776, 191);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(776, 191);
            this.layoutControlGroup4.Text = "Fiyat Detay";
            this.layoutControlGroup4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // hesayrUC1
            // 
            this.hesayrUC1.Location = new System.Drawing.Point(14, 249);
            this.hesayrUC1.Name = "hesayrUC1";
            this.hesayrUC1.Size = new System.Drawing.Size(772, 187);
            this.hesayrUC1.TabIndex = 16;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.hesayrUC1;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(776, 191);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // FrmHizliFiyat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.velrevexDataLayoutControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmHizliFiyat.IconOptions.Icon")));
            this.Name = "FrmHizliFiyat";
            this.Text = "Hızlı Fiyat Sorgulama";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.velrevexDataLayoutControl1, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sonucgrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fiyatkonumLook.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chitxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paxtxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.butunFiyatCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.acentaLook.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.satTar.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.satTar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.couttarih.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.couttarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cintarih.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cintarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paxlayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chilayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.konumlayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            this.ResumeLayout(false);
        }

        private Velrevex.Base.Components.VelrevexGridControl sonucgrid;
        private Velrevex.Base.Components.VelrevexDataLayoutControl velrevexDataLayoutControl1;
        private Velrevex.Base.Components.DateEditRenvivel couttarih;
        private Velrevex.Base.Components.DateEditRenvivel cintarih;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private Velrevex.Base.Components.VelrevexSimpleButton velrevexSimpleButton1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private Velrevex.Base.Components.DateEditRenvivel satTar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private Velrevex.Base.Components.LookUpEditRenvivel acentaLook;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private Velrevex.Base.Components.LookUpEditRenvivel fiyatkonumLook;
        private Velrevex.Base.Components.VelrevexTextEdit chitxt;
        private Velrevex.Base.Components.VelrevexTextEdit paxtxt;
        private Velrevex.Base.Components.CheckEditRenvivel butunFiyatCheck;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem paxlayout;
        private DevExpress.XtraLayout.LayoutControlItem konumlayout;
        private DevExpress.XtraLayout.LayoutControlItem chilayout;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private Velrevex.Base.Components.UserContol.HesayrUC hesayrUC1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
    }
}
