namespace Velrevex.Onburo
{
    partial class FrmKasaAvans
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmKasaAvans));
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForTarih = new DevExpress.XtraLayout.LayoutControlItem();
            this.TarihDateEditRenvivel = new Velrevex.Base.Components.DateEditRenvivel();
            this.kasaAvansBindingSource = new System.Windows.Forms.BindingSource();
            this.ItemForKullaniciId = new DevExpress.XtraLayout.LayoutControlItem();
            this.KullaniciIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.ItemFortutar = new DevExpress.XtraLayout.LayoutControlItem();
            this.tutarTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForDovizId = new DevExpress.XtraLayout.LayoutControlItem();
            this.DovizIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.ItemForOnbReferansId = new DevExpress.XtraLayout.LayoutControlItem();
            this.OnbReferansIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).BeginInit();
            this.pcNavigation.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTarih)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TarihDateEditRenvivel.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TarihDateEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kasaAvansBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKullaniciId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KullaniciIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFortutar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tutarTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDovizId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DovizIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOnbReferansId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OnbReferansIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.AllowGeneratingCollectionProperties = DevExpress.Utils.DefaultBoolean.True;
            this.velrevexDataLayoutControl1.AllowGeneratingNestedGroups = DevExpress.Utils.DefaultBoolean.True;
            this.velrevexDataLayoutControl1.Controls.Add(this.TarihDateEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.DovizIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.KullaniciIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.tutarTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.OnbReferansIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(547, 259);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Size = new System.Drawing.Size(547, 259);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 259);
            this.pcNavigation.Size = new System.Drawing.Size(547, 31);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(543, 27);
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 290);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.OriginalSize = new System.Drawing.Size(200, 83);
            this.dockbtn.Size = new System.Drawing.Size(547, 83);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Size = new System.Drawing.Size(541, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(541, 53);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(547, 259);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup3.CaptionImageOptions.Image")));
            this.layoutControlGroup3.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForTarih,
            this.ItemForKullaniciId,
            this.ItemFortutar,
            this.ItemForDovizId,
            this.ItemForOnbReferansId,
            this.emptySpaceItem1});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(547, 259);
            this.layoutControlGroup3.Text = "Kasa Avans Bilgileri";
            // 
            // ItemForTarih
            // 
            this.ItemForTarih.Control = this.TarihDateEditRenvivel;
            this.ItemForTarih.Location = new System.Drawing.Point(0, 0);
            this.ItemForTarih.MaxSize = new System.Drawing.Size(200, 24);
            this.ItemForTarih.MinSize = new System.Drawing.Size(200, 24);
            this.ItemForTarih.Name = "ItemForTarih";
            this.ItemForTarih.Size = new System.Drawing.Size(523, 24);
            this.ItemForTarih.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForTarih.Text = "Tarih :";
            this.ItemForTarih.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForTarih.TextSize = new System.Drawing.Size(60, 13);
            this.ItemForTarih.TextToControlDistance = 5;
            // 
            // TarihDateEditRenvivel
            // 
            this.TarihDateEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.kasaAvansBindingSource, "Tarih", true));
            this.TarihDateEditRenvivel.EditValue = null;
            this.TarihDateEditRenvivel.Location = new System.Drawing.Point(79, 35);
            this.TarihDateEditRenvivel.Name = "TarihDateEditRenvivel";
            this.TarihDateEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TarihDateEditRenvivel.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TarihDateEditRenvivel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.TarihDateEditRenvivel.Size = new System.Drawing.Size(131, 20);
            this.TarihDateEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.TarihDateEditRenvivel.TabIndex = 7;
            // 
            // kasaAvansBindingSource
            // 
            this.kasaAvansBindingSource.DataSource = typeof(Velrevex.Data.Model.Onburo.KasaAvans);
            // 
            // ItemForKullaniciId
            // 
            this.ItemForKullaniciId.Control = this.KullaniciIdLookUpEditRenvivel;
            this.ItemForKullaniciId.Location = new System.Drawing.Point(0, 24);
            this.ItemForKullaniciId.MaxSize = new System.Drawing.Size(300, 24);
            this.ItemForKullaniciId.MinSize = new System.Drawing.Size(200, 24);
            this.ItemForKullaniciId.Name = "ItemForKullaniciId";
            this.ItemForKullaniciId.Size = new System.Drawing.Size(523, 24);
            this.ItemForKullaniciId.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForKullaniciId.Text = "Kullanici :";
            this.ItemForKullaniciId.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForKullaniciId.TextSize = new System.Drawing.Size(60, 13);
            this.ItemForKullaniciId.TextToControlDistance = 5;
            // 
            // KullaniciIdLookUpEditRenvivel
            // 
            this.KullaniciIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.kasaAvansBindingSource, "KullaniciId", true));
            this.KullaniciIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.KullaniciIdLookUpEditRenvivel.Location = new System.Drawing.Point(79, 59);
            this.KullaniciIdLookUpEditRenvivel.Name = "KullaniciIdLookUpEditRenvivel";
            this.KullaniciIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.KullaniciIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.KullaniciIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.KullaniciIdLookUpEditRenvivel.Size = new System.Drawing.Size(231, 20);
            this.KullaniciIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.KullaniciIdLookUpEditRenvivel.TabIndex = 9;
            // 
            // ItemFortutar
            // 
            this.ItemFortutar.Control = this.tutarTextEdit;
            this.ItemFortutar.Location = new System.Drawing.Point(0, 48);
            this.ItemFortutar.MaxSize = new System.Drawing.Size(200, 24);
            this.ItemFortutar.MinSize = new System.Drawing.Size(200, 24);
            this.ItemFortutar.Name = "ItemFortutar";
            this.ItemFortutar.Size = new System.Drawing.Size(523, 24);
            this.ItemFortutar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemFortutar.Text = "Tutar :";
            this.ItemFortutar.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemFortutar.TextSize = new System.Drawing.Size(60, 13);
            this.ItemFortutar.TextToControlDistance = 5;
            // 
            // tutarTextEdit
            // 
            this.tutarTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.kasaAvansBindingSource, "tutar", true));
            this.tutarTextEdit.Location = new System.Drawing.Point(79, 83);
            this.tutarTextEdit.Name = "tutarTextEdit";
            this.tutarTextEdit.Properties.Mask.EditMask = "n2";
            this.tutarTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.tutarTextEdit.Size = new System.Drawing.Size(131, 20);
            this.tutarTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.tutarTextEdit.TabIndex = 10;
            // 
            // ItemForDovizId
            // 
            this.ItemForDovizId.Control = this.DovizIdLookUpEditRenvivel;
            this.ItemForDovizId.Location = new System.Drawing.Point(0, 72);
            this.ItemForDovizId.MaxSize = new System.Drawing.Size(300, 24);
            this.ItemForDovizId.MinSize = new System.Drawing.Size(139, 24);
            this.ItemForDovizId.Name = "ItemForDovizId";
            this.ItemForDovizId.Size = new System.Drawing.Size(523, 24);
            this.ItemForDovizId.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForDovizId.Text = "Doviz :";
            this.ItemForDovizId.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForDovizId.TextSize = new System.Drawing.Size(60, 13);
            this.ItemForDovizId.TextToControlDistance = 5;
            // 
            // DovizIdLookUpEditRenvivel
            // 
            this.DovizIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.kasaAvansBindingSource, "DovizId", true));
            this.DovizIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.DovizIdLookUpEditRenvivel.Location = new System.Drawing.Point(79, 107);
            this.DovizIdLookUpEditRenvivel.Name = "DovizIdLookUpEditRenvivel";
            this.DovizIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.DovizIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DovizIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.DovizIdLookUpEditRenvivel.Size = new System.Drawing.Size(231, 20);
            this.DovizIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.DovizIdLookUpEditRenvivel.TabIndex = 8;
            // 
            // ItemForOnbReferansId
            // 
            this.ItemForOnbReferansId.Control = this.OnbReferansIdLookUpEditRenvivel;
            this.ItemForOnbReferansId.Location = new System.Drawing.Point(0, 96);
            this.ItemForOnbReferansId.MaxSize = new System.Drawing.Size(300, 24);
            this.ItemForOnbReferansId.MinSize = new System.Drawing.Size(139, 24);
            this.ItemForOnbReferansId.Name = "ItemForOnbReferansId";
            this.ItemForOnbReferansId.Size = new System.Drawing.Size(523, 24);
            this.ItemForOnbReferansId.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForOnbReferansId.Text = "Referans:";
            this.ItemForOnbReferansId.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForOnbReferansId.TextSize = new System.Drawing.Size(60, 13);
            this.ItemForOnbReferansId.TextToControlDistance = 5;
            // 
            // OnbReferansIdLookUpEditRenvivel
            // 
            this.OnbReferansIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.kasaAvansBindingSource, "OnbReferansId", true));
            this.OnbReferansIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.OnbReferansIdLookUpEditRenvivel.Location = new System.Drawing.Point(79, 131);
            this.OnbReferansIdLookUpEditRenvivel.Name = "OnbReferansIdLookUpEditRenvivel";
            this.OnbReferansIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.OnbReferansIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OnbReferansIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.OnbReferansIdLookUpEditRenvivel.Size = new System.Drawing.Size(231, 20);
            this.OnbReferansIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.OnbReferansIdLookUpEditRenvivel.TabIndex = 12;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 120);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(523, 94);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // FrmKasaAvans
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(547, 373);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmKasaAvans.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmKasaAvans";
            this.Text = "Kasa Avans Tanımlama";
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).EndInit();
            this.pcNavigation.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTarih)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TarihDateEditRenvivel.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TarihDateEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kasaAvansBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKullaniciId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KullaniciIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFortutar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tutarTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDovizId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DovizIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOnbReferansId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OnbReferansIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private Velrevex.Base.Components.DateEditRenvivel TarihDateEditRenvivel;
        private System.Windows.Forms.BindingSource kasaAvansBindingSource;
        private Velrevex.Base.Components.LookUpEditRenvivel DovizIdLookUpEditRenvivel;
        private Velrevex.Base.Components.LookUpEditRenvivel KullaniciIdLookUpEditRenvivel;
        private DevExpress.XtraEditors.TextEdit tutarTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTarih;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDovizId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKullaniciId;
        private DevExpress.XtraLayout.LayoutControlItem ItemFortutar;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOnbReferansId;
        private Velrevex.Base.Components.LookUpEditRenvivel OnbReferansIdLookUpEditRenvivel;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
