namespace Velrevex.Base.Forms
{
    partial class FrmLoyalityCard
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLoyalityCard));
            this.loyalityCardBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.velrevexTextEdit1 = new Velrevex.Base.Components.VelrevexTextEdit();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditRenvivel1 = new Velrevex.Base.Components.TextEditRenvivel();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).BeginInit();
            this.pcNavigation.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.loyalityCardBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexTextEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRenvivel1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.textEditRenvivel1);
            this.velrevexDataLayoutControl1.Controls.Add(this.velrevexTextEdit1);
            this.velrevexDataLayoutControl1.DataSource = this.loyalityCardBindingSource;
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(800, 246);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Size = new System.Drawing.Size(800, 246);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 246);
            this.pcNavigation.Size = new System.Drawing.Size(800, 38);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(796, 34);
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 284);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.Size = new System.Drawing.Size(800, 166);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Location = new System.Drawing.Point(4, 34);
            this.dockbtn_Container.Size = new System.Drawing.Size(792, 128);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(792, 128);
            // 
            // loyalityCardBindingSource
            // 
            this.loyalityCardBindingSource.DataSource = typeof(Velrevex.Data.Model.Ortak.LoyalityCard);
            // 
            // velrevexTextEdit1
            // 
            this.velrevexTextEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.loyalityCardBindingSource, "ExternalId", true));
            this.velrevexTextEdit1.Location = new System.Drawing.Point(103, 54);
            this.velrevexTextEdit1.Name = "velrevexTextEdit1";
            this.velrevexTextEdit1.Size = new System.Drawing.Size(670, 22);
            this.velrevexTextEdit1.StyleController = this.velrevexDataLayoutControl1;
            this.velrevexTextEdit1.TabIndex = 4;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.velrevexTextEdit1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(750, 26);
            this.layoutControlItem1.Text = "External ID";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(62, 16);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(776, 222);
            this.layoutControlGroup2.Text = "Loyality Cart Tanımlama";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.textEditRenvivel1;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(750, 142);
            this.layoutControlItem2.Text = "Adı";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(62, 16);
            // 
            // textEditRenvivel1
            // 
            this.textEditRenvivel1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.loyalityCardBindingSource, "Adi", true));
            this.textEditRenvivel1.Location = new System.Drawing.Point(103, 80);
            this.textEditRenvivel1.Name = "textEditRenvivel1";
            this.textEditRenvivel1.Size = new System.Drawing.Size(670, 22);
            this.textEditRenvivel1.StyleController = this.velrevexDataLayoutControl1;
            this.textEditRenvivel1.TabIndex = 5;
            // 
            // FrmLoyalityCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmLoyalityCard.IconOptions.Icon")));
            this.Name = "FrmLoyalityCard";
            this.Text = "FrmLoyalityCard";
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).EndInit();
            this.pcNavigation.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.loyalityCardBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexTextEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRenvivel1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private Components.TextEditRenvivel textEditRenvivel1;
        private Components.VelrevexTextEdit velrevexTextEdit1;
        private System.Windows.Forms.BindingSource loyalityCardBindingSource;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    }
}
