namespace Velrevex.Pos.OperationForms
{
    partial class FrmPosCharge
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPosCharge));
            this.textEditRenvivel1 = new Velrevex.Base.Components.TextEditRenvivel();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditRenvivel2 = new Velrevex.Base.Components.TextEditRenvivel();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditRenvivel3 = new Velrevex.Base.Components.TextEditRenvivel();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditRenvivel4 = new Velrevex.Base.Components.TextEditRenvivel();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).BeginInit();
            this.pcNavigation.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRenvivel1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRenvivel2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRenvivel3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRenvivel4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.textEditRenvivel4);
            this.velrevexDataLayoutControl1.Controls.Add(this.textEditRenvivel3);
            this.velrevexDataLayoutControl1.Controls.Add(this.textEditRenvivel2);
            this.velrevexDataLayoutControl1.Controls.Add(this.textEditRenvivel1);
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(488, 158);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Size = new System.Drawing.Size(488, 158);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 158);
            this.pcNavigation.Size = new System.Drawing.Size(488, 31);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(484, 27);
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 189);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.Size = new System.Drawing.Size(488, 89);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Size = new System.Drawing.Size(482, 59);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(482, 59);
            // 
            // textEditRenvivel1
            // 
            this.textEditRenvivel1.Location = new System.Drawing.Point(155, 28);
            this.textEditRenvivel1.MaximumSize = new System.Drawing.Size(170, 0);
            this.textEditRenvivel1.Name = "textEditRenvivel1";
            this.textEditRenvivel1.Properties.ReadOnly = true;
            this.textEditRenvivel1.Size = new System.Drawing.Size(170, 20);
            this.textEditRenvivel1.StyleController = this.velrevexDataLayoutControl1;
            this.textEditRenvivel1.TabIndex = 4;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.textEditRenvivel1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(478, 24);
            this.layoutControlItem1.Text = "POS Charge Tipi : ";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(136, 13);
            // 
            // textEditRenvivel2
            // 
            this.textEditRenvivel2.Location = new System.Drawing.Point(155, 52);
            this.textEditRenvivel2.MaximumSize = new System.Drawing.Size(170, 0);
            this.textEditRenvivel2.Name = "textEditRenvivel2";
            this.textEditRenvivel2.Properties.ReadOnly = true;
            this.textEditRenvivel2.Size = new System.Drawing.Size(170, 20);
            this.textEditRenvivel2.StyleController = this.velrevexDataLayoutControl1;
            this.textEditRenvivel2.TabIndex = 5;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.textEditRenvivel2;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(478, 24);
            this.layoutControlItem2.Text = "POS Charge Tutar Tipi : ";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(136, 13);
            // 
            // textEditRenvivel3
            // 
            this.textEditRenvivel3.Location = new System.Drawing.Point(155, 76);
            this.textEditRenvivel3.MaximumSize = new System.Drawing.Size(170, 0);
            this.textEditRenvivel3.Name = "textEditRenvivel3";
            this.textEditRenvivel3.Properties.DisplayFormat.FormatString = "n2";
            this.textEditRenvivel3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditRenvivel3.Properties.ReadOnly = true;
            this.textEditRenvivel3.Size = new System.Drawing.Size(170, 20);
            this.textEditRenvivel3.StyleController = this.velrevexDataLayoutControl1;
            this.textEditRenvivel3.TabIndex = 6;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.textEditRenvivel3;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(478, 24);
            this.layoutControlItem3.Text = "POS Charge Tutar / Yüzde : ";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(136, 13);
            // 
            // textEditRenvivel4
            // 
            this.textEditRenvivel4.Location = new System.Drawing.Point(155, 100);
            this.textEditRenvivel4.MaximumSize = new System.Drawing.Size(170, 0);
            this.textEditRenvivel4.Name = "textEditRenvivel4";
            this.textEditRenvivel4.Properties.DisplayFormat.FormatString = "n2";
            this.textEditRenvivel4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditRenvivel4.Properties.ReadOnly = true;
            this.textEditRenvivel4.Size = new System.Drawing.Size(170, 20);
            this.textEditRenvivel4.StyleController = this.velrevexDataLayoutControl1;
            this.textEditRenvivel4.TabIndex = 7;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.textEditRenvivel4;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(478, 55);
            this.layoutControlItem4.Text = "Fiş Toplam Net Fiyat : ";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(136, 13);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup2.Size = new System.Drawing.Size(488, 158);
            this.layoutControlGroup2.Text = "POS Charge Uygula";
            // 
            // FrmPosCharge
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(488, 278);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmPosCharge.IconOptions.Icon")));
            this.Name = "FrmPosCharge";
            this.Text = "Charge Ücreti Uygula - (FrmPosCharge)";
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).EndInit();
            this.pcNavigation.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditRenvivel1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRenvivel2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRenvivel3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRenvivel4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Velrevex.Base.Components.TextEditRenvivel textEditRenvivel4;
        private Velrevex.Base.Components.TextEditRenvivel textEditRenvivel3;
        private Velrevex.Base.Components.TextEditRenvivel textEditRenvivel2;
        private Velrevex.Base.Components.TextEditRenvivel textEditRenvivel1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
    }
}
