namespace Velrevex.Onburo.Tanimlamalar
{
    public partial class PanYemekTanim
    {
        private System.Windows.Forms.BindingSource panYemekBindingSource;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPansiyon;
        private DevExpress.XtraEditors.LookUpEdit PansiyonLookUpEdit;
        private System.Windows.Forms.BindingSource pansiyonBindingSource;
        private Base.Components.ComboBoxEditRenvivel KalisGunComboBoxEditRenvivel;
        private Base.Components.ComboBoxEditRenvivel YemekComboBoxEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKalisGun;
        private DevExpress.XtraLayout.LayoutControlItem ItemForYemek;
        private Base.Components.LookUpEditRenvivel PansiyonIdLookUpEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPansiyonId;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PanYemekTanim));
            this.panYemekBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForPansiyonId = new DevExpress.XtraLayout.LayoutControlItem();
            this.PansiyonIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.ItemForKalisGun = new DevExpress.XtraLayout.LayoutControlItem();
            this.KalisGunComboBoxEditRenvivel = new Velrevex.Base.Components.ComboBoxEditRenvivel();
            this.ItemForYemek = new DevExpress.XtraLayout.LayoutControlItem();
            this.YemekComboBoxEditRenvivel = new Velrevex.Base.Components.ComboBoxEditRenvivel();
            this.ItemForPansiyon = new DevExpress.XtraLayout.LayoutControlItem();
            this.PansiyonLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.pansiyonBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).BeginInit();
            this.pcNavigation.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panYemekBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPansiyonId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PansiyonIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKalisGun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KalisGunComboBoxEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForYemek)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.YemekComboBoxEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPansiyon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PansiyonLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pansiyonBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.PansiyonLookUpEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.KalisGunComboBoxEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.YemekComboBoxEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.PansiyonIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.DataSource = this.panYemekBindingSource;
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForPansiyon});
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(415, 133);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Size = new System.Drawing.Size(398, 137);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 133);
            this.pcNavigation.Size = new System.Drawing.Size(415, 31);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(411, 27);
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 164);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.Size = new System.Drawing.Size(415, 89);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Size = new System.Drawing.Size(409, 59);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(409, 59);
            // 
            // panYemekBindingSource
            // 
            this.panYemekBindingSource.DataSource = typeof(Velrevex.Data.Model.Onburo.PanYemek);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(378, 117);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForPansiyonId,
            this.ItemForKalisGun,
            this.ItemForYemek});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(378, 117);
            this.layoutControlGroup3.Text = "Pansiyon Yemek Tanımlama";
            // 
            // ItemForPansiyonId
            // 
            this.ItemForPansiyonId.Control = this.PansiyonIdLookUpEditRenvivel;
            this.ItemForPansiyonId.Location = new System.Drawing.Point(0, 0);
            this.ItemForPansiyonId.MaxSize = new System.Drawing.Size(300, 24);
            this.ItemForPansiyonId.MinSize = new System.Drawing.Size(109, 24);
            this.ItemForPansiyonId.Name = "ItemForPansiyonId";
            this.ItemForPansiyonId.Size = new System.Drawing.Size(354, 24);
            this.ItemForPansiyonId.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForPansiyonId.Text = "Pansiyon";
            this.ItemForPansiyonId.TextSize = new System.Drawing.Size(43, 13);
            // 
            // PansiyonIdLookUpEditRenvivel
            // 
            this.PansiyonIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.panYemekBindingSource, "PansiyonId", true));
            this.PansiyonIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.PansiyonIdLookUpEditRenvivel.Location = new System.Drawing.Point(79, 45);
            this.PansiyonIdLookUpEditRenvivel.Name = "PansiyonIdLookUpEditRenvivel";
            this.PansiyonIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.PansiyonIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PansiyonIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.PansiyonIdLookUpEditRenvivel.Size = new System.Drawing.Size(241, 20);
            this.PansiyonIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.PansiyonIdLookUpEditRenvivel.TabIndex = 8;
            // 
            // ItemForKalisGun
            // 
            this.ItemForKalisGun.Control = this.KalisGunComboBoxEditRenvivel;
            this.ItemForKalisGun.Location = new System.Drawing.Point(0, 24);
            this.ItemForKalisGun.MaxSize = new System.Drawing.Size(200, 24);
            this.ItemForKalisGun.MinSize = new System.Drawing.Size(109, 24);
            this.ItemForKalisGun.Name = "ItemForKalisGun";
            this.ItemForKalisGun.Size = new System.Drawing.Size(354, 24);
            this.ItemForKalisGun.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForKalisGun.Text = "Kalis Gun";
            this.ItemForKalisGun.TextSize = new System.Drawing.Size(43, 13);
            // 
            // KalisGunComboBoxEditRenvivel
            // 
            this.KalisGunComboBoxEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.panYemekBindingSource, "KalisGun", true));
            this.KalisGunComboBoxEditRenvivel.Location = new System.Drawing.Point(79, 69);
            this.KalisGunComboBoxEditRenvivel.Name = "KalisGunComboBoxEditRenvivel";
            this.KalisGunComboBoxEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.KalisGunComboBoxEditRenvivel.Size = new System.Drawing.Size(141, 20);
            this.KalisGunComboBoxEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.KalisGunComboBoxEditRenvivel.TabIndex = 6;
            // 
            // ItemForYemek
            // 
            this.ItemForYemek.Control = this.YemekComboBoxEditRenvivel;
            this.ItemForYemek.Location = new System.Drawing.Point(0, 48);
            this.ItemForYemek.MaxSize = new System.Drawing.Size(200, 24);
            this.ItemForYemek.MinSize = new System.Drawing.Size(109, 24);
            this.ItemForYemek.Name = "ItemForYemek";
            this.ItemForYemek.Size = new System.Drawing.Size(354, 24);
            this.ItemForYemek.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForYemek.Text = "Yemek";
            this.ItemForYemek.TextSize = new System.Drawing.Size(43, 13);
            // 
            // YemekComboBoxEditRenvivel
            // 
            this.YemekComboBoxEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.panYemekBindingSource, "Yemek", true));
            this.YemekComboBoxEditRenvivel.Location = new System.Drawing.Point(79, 93);
            this.YemekComboBoxEditRenvivel.Name = "YemekComboBoxEditRenvivel";
            this.YemekComboBoxEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.YemekComboBoxEditRenvivel.Size = new System.Drawing.Size(141, 20);
            this.YemekComboBoxEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.YemekComboBoxEditRenvivel.TabIndex = 7;
            // 
            // ItemForPansiyon
            // 
            this.ItemForPansiyon.Control = this.PansiyonLookUpEdit;
            this.ItemForPansiyon.Location = new System.Drawing.Point(0, 0);
            this.ItemForPansiyon.Name = "ItemForPansiyon";
            this.ItemForPansiyon.Size = new System.Drawing.Size(415, 24);
            this.ItemForPansiyon.StartNewLine = true;
            this.ItemForPansiyon.Text = "Pansiyon";
            this.ItemForPansiyon.TextSize = new System.Drawing.Size(43, 13);
            // 
            // PansiyonLookUpEdit
            // 
            this.PansiyonLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.panYemekBindingSource, "Pansiyon", true));
            this.PansiyonLookUpEdit.Location = new System.Drawing.Point(67, 12);
            this.PansiyonLookUpEdit.Name = "PansiyonLookUpEdit";
            this.PansiyonLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PansiyonLookUpEdit.Properties.DataSource = this.pansiyonBindingSource;
            this.PansiyonLookUpEdit.Properties.DisplayMember = "Adi";
            this.PansiyonLookUpEdit.Properties.ValueMember = "Id";
            this.PansiyonLookUpEdit.Size = new System.Drawing.Size(356, 20);
            this.PansiyonLookUpEdit.StyleController = this.velrevexDataLayoutControl1;
            this.PansiyonLookUpEdit.TabIndex = 5;
            // 
            // pansiyonBindingSource
            // 
            this.pansiyonBindingSource.DataSource = typeof(Velrevex.Data.Model.Onburo.Pansiyon);
            // 
            // treeList1
            // 
            this.treeList1.Location = new System.Drawing.Point(0, 0);
            this.treeList1.Name = "treeList1";
            this.treeList1.Size = new System.Drawing.Size(400, 200);
            this.treeList1.TabIndex = 0;
            // 
            // PanYemekTanim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(415, 253);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("PanYemekTanim.IconOptions.Icon")));
            this.Name = "PanYemekTanim";
            this.Text = "Pansiyon Yemek Tanım";
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).EndInit();
            this.pcNavigation.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panYemekBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPansiyonId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PansiyonIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKalisGun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KalisGunComboBoxEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForYemek)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.YemekComboBoxEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPansiyon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PansiyonLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pansiyonBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
