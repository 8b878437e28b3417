namespace Velrevex.Muhasebe.Tanımlamalar
{
    partial class FrmKurumsalHesap
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmKurumsalHesap));
            this.kurumsalHesapBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.HesapIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.ItemForHesapId = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.KurumsalIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.ItemForKurumsalId = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).BeginInit();
            this.pcNavigation.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kurumsalHesapBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HesapIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHesapId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KurumsalIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKurumsalId)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.AllowGeneratingNestedGroups = DevExpress.Utils.DefaultBoolean.False;
            this.velrevexDataLayoutControl1.Controls.Add(this.KurumsalIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.HesapIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.DataSource = this.kurumsalHesapBindingSource;
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForHesapId,
            this.layoutControlGroup2});
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 249);
            this.pcNavigation.Size = new System.Drawing.Size(438, 31);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(434, 27);
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 280);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.Size = new System.Drawing.Size(438, 83);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Location = new System.Drawing.Point(3, 27);
            this.dockbtn_Container.Size = new System.Drawing.Size(432, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(432, 53);
            // 
            // kurumsalHesapBindingSource
            // 
            this.kurumsalHesapBindingSource.DataSource = typeof(Velrevex.Data.Model.Ortak.KurumsalHesap);
            // 
            // HesapIdLookUpEditRenvivel
            // 
            this.HesapIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.kurumsalHesapBindingSource, "HesapId", true));
            this.HesapIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.HesapIdLookUpEditRenvivel.Location = new System.Drawing.Point(80, 12);
            this.HesapIdLookUpEditRenvivel.Name = "HesapIdLookUpEditRenvivel";
            this.HesapIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.HesapIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.HesapIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.HesapIdLookUpEditRenvivel.Size = new System.Drawing.Size(343, 20);
            this.HesapIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.HesapIdLookUpEditRenvivel.TabIndex = 5;
            // 
            // ItemForHesapId
            // 
            this.ItemForHesapId.Control = this.HesapIdLookUpEditRenvivel;
            this.ItemForHesapId.Location = new System.Drawing.Point(0, 0);
            this.ItemForHesapId.Name = "ItemForHesapId";
            this.ItemForHesapId.Size = new System.Drawing.Size(415, 24);
            this.ItemForHesapId.Text = "Hesap Id";
            this.ItemForHesapId.TextSize = new System.Drawing.Size(56, 13);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForKurumsalId});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 24);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(415, 207);
            // 
            // KurumsalIdLookUpEditRenvivel
            // 
            this.KurumsalIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.kurumsalHesapBindingSource, "KurumsalId", true));
            this.KurumsalIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.KurumsalIdLookUpEditRenvivel.Location = new System.Drawing.Point(80, 36);
            this.KurumsalIdLookUpEditRenvivel.Name = "KurumsalIdLookUpEditRenvivel";
            this.KurumsalIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.KurumsalIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.KurumsalIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.KurumsalIdLookUpEditRenvivel.Size = new System.Drawing.Size(343, 20);
            this.KurumsalIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.KurumsalIdLookUpEditRenvivel.TabIndex = 6;
            // 
            // ItemForKurumsalId
            // 
            this.ItemForKurumsalId.Control = this.KurumsalIdLookUpEditRenvivel;
            this.ItemForKurumsalId.Location = new System.Drawing.Point(0, 0);
            this.ItemForKurumsalId.Name = "ItemForKurumsalId";
            this.ItemForKurumsalId.Size = new System.Drawing.Size(415, 207);
            this.ItemForKurumsalId.Text = "Kurumsal Id";
            this.ItemForKurumsalId.TextSize = new System.Drawing.Size(56, 13);
            // 
            // FrmKurumsalHesap
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(438, 363);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmKurumsalHesap.IconOptions.Icon")));
            this.Name = "FrmKurumsalHesap";
            this.Text = "FrmKurumsalHesap";
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).EndInit();
            this.pcNavigation.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kurumsalHesapBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HesapIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHesapId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KurumsalIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKurumsalId)).EndInit();
            this.ResumeLayout(false);
        }


        private System.Windows.Forms.BindingSource kurumsalHesapBindingSource;
        private Velrevex.Base.Components.LookUpEditRenvivel HesapIdLookUpEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForHesapId;
        private Base.Components.LookUpEditRenvivel KurumsalIdLookUpEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKurumsalId;
    }
}
