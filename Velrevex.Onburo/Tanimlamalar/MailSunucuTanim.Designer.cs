namespace Velrevex.Onburo.Tanimlamalar
{
    partial class MailSunucuTanim
    {
        private Velrevex.Base.Components.TextEditRenvivel PortTextEditRenvivel;
        private System.Windows.Forms.BindingSource mailSunucuBindingSource;
        private Velrevex.Base.Components.TextEditRenvivel HostTextEditRenvivel;
        private Velrevex.Base.Components.CheckEditRenvivel SslCheckEditRenvivel;
        private Velrevex.Base.Components.TextEditRenvivel AdiTextEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPort;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSsl;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAdi;
        private DevExpress.XtraLayout.LayoutControlItem ItemForHost;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private Velrevex.Base.Components.TextEditRenvivel KoduTextEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKodu;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MailSunucuTanim));
            this.mailSunucuBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForPort = new DevExpress.XtraLayout.LayoutControlItem();
            this.PortTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForHost = new DevExpress.XtraLayout.LayoutControlItem();
            this.HostTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForAdi = new DevExpress.XtraLayout.LayoutControlItem();
            this.AdiTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForSsl = new DevExpress.XtraLayout.LayoutControlItem();
            this.SslCheckEditRenvivel = new Velrevex.Base.Components.CheckEditRenvivel();
            this.KoduTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForKodu = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).BeginInit();
            this.pcNavigation.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mailSunucuBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PortTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HostTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSsl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SslCheckEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KoduTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.PortTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.HostTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.SslCheckEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.AdiTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.KoduTextEditRenvivel);
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(800, 330);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Size = new System.Drawing.Size(800, 330);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 330);
            this.pcNavigation.Size = new System.Drawing.Size(800, 31);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(796, 27);
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 361);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.Size = new System.Drawing.Size(800, 89);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Size = new System.Drawing.Size(794, 59);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(794, 59);
            // 
            // mailSunucuBindingSource
            // 
            this.mailSunucuBindingSource.DataSource = typeof(Velrevex.Data.Model.Ortak.MailSunucu);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(800, 330);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForSsl,
            this.ItemForKodu,
            this.ItemForAdi,
            this.ItemForHost,
            this.ItemForPort});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(800, 330);
            this.layoutControlGroup3.Text = "Mail Suncu Bilgileri";
            // 
            // ItemForPort
            // 
            this.ItemForPort.Control = this.PortTextEditRenvivel;
            this.ItemForPort.Location = new System.Drawing.Point(0, 72);
            this.ItemForPort.Name = "ItemForPort";
            this.ItemForPort.Size = new System.Drawing.Size(776, 24);
            this.ItemForPort.Text = "Port";
            this.ItemForPort.TextSize = new System.Drawing.Size(24, 13);
            // 
            // PortTextEditRenvivel
            // 
            this.PortTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.mailSunucuBindingSource, "Port", true));
            this.PortTextEditRenvivel.Location = new System.Drawing.Point(50, 107);
            this.PortTextEditRenvivel.Name = "PortTextEditRenvivel";
            this.PortTextEditRenvivel.Size = new System.Drawing.Size(736, 20);
            this.PortTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.PortTextEditRenvivel.TabIndex = 4;
            // 
            // ItemForHost
            // 
            this.ItemForHost.Control = this.HostTextEditRenvivel;
            this.ItemForHost.Location = new System.Drawing.Point(0, 48);
            this.ItemForHost.Name = "ItemForHost";
            this.ItemForHost.Size = new System.Drawing.Size(776, 24);
            this.ItemForHost.Text = "Host";
            this.ItemForHost.TextSize = new System.Drawing.Size(24, 13);
            // 
            // HostTextEditRenvivel
            // 
            this.HostTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.mailSunucuBindingSource, "Host", true));
            this.HostTextEditRenvivel.Location = new System.Drawing.Point(50, 83);
            this.HostTextEditRenvivel.Name = "HostTextEditRenvivel";
            this.HostTextEditRenvivel.Size = new System.Drawing.Size(736, 20);
            this.HostTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.HostTextEditRenvivel.TabIndex = 5;
            // 
            // ItemForAdi
            // 
            this.ItemForAdi.Control = this.AdiTextEditRenvivel;
            this.ItemForAdi.Location = new System.Drawing.Point(0, 24);
            this.ItemForAdi.Name = "ItemForAdi";
            this.ItemForAdi.Size = new System.Drawing.Size(776, 24);
            this.ItemForAdi.Text = "Adi";
            this.ItemForAdi.TextSize = new System.Drawing.Size(24, 13);
            // 
            // AdiTextEditRenvivel
            // 
            this.AdiTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.mailSunucuBindingSource, "Adi", true));
            this.AdiTextEditRenvivel.Location = new System.Drawing.Point(50, 59);
            this.AdiTextEditRenvivel.Name = "AdiTextEditRenvivel";
            this.AdiTextEditRenvivel.Size = new System.Drawing.Size(736, 20);
            this.AdiTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.AdiTextEditRenvivel.TabIndex = 7;
            // 
            // ItemForSsl
            // 
            this.ItemForSsl.Control = this.SslCheckEditRenvivel;
            this.ItemForSsl.Location = new System.Drawing.Point(0, 96);
            this.ItemForSsl.Name = "ItemForSsl";
            this.ItemForSsl.Size = new System.Drawing.Size(776, 189);
            this.ItemForSsl.Text = "Ssl";
            this.ItemForSsl.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForSsl.TextVisible = false;
            // 
            // SslCheckEditRenvivel
            // 
            this.SslCheckEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.mailSunucuBindingSource, "Ssl", true));
            this.SslCheckEditRenvivel.Location = new System.Drawing.Point(14, 131);
            this.SslCheckEditRenvivel.Name = "SslCheckEditRenvivel";
            this.SslCheckEditRenvivel.Properties.Caption = "SSL";
            this.SslCheckEditRenvivel.Size = new System.Drawing.Size(772, 20);
            this.SslCheckEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.SslCheckEditRenvivel.TabIndex = 6;
            // 
            // KoduTextEditRenvivel
            // 
            this.KoduTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.mailSunucuBindingSource, "Kodu", true));
            this.KoduTextEditRenvivel.Location = new System.Drawing.Point(50, 35);
            this.KoduTextEditRenvivel.Name = "KoduTextEditRenvivel";
            this.KoduTextEditRenvivel.Size = new System.Drawing.Size(736, 20);
            this.KoduTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.KoduTextEditRenvivel.TabIndex = 8;
            // 
            // ItemForKodu
            // 
            this.ItemForKodu.Control = this.KoduTextEditRenvivel;
            this.ItemForKodu.Location = new System.Drawing.Point(0, 0);
            this.ItemForKodu.Name = "ItemForKodu";
            this.ItemForKodu.Size = new System.Drawing.Size(776, 24);
            this.ItemForKodu.Text = "Kodu";
            this.ItemForKodu.TextSize = new System.Drawing.Size(24, 13);
            // 
            // MailSunucuTanim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("MailSunucuTanim.IconOptions.Icon")));
            this.Name = "MailSunucuTanim";
            this.Text = "MailSunucuTanim";
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).EndInit();
            this.pcNavigation.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mailSunucuBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PortTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HostTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSsl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SslCheckEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KoduTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
