namespace Velrevex.Base
{
    partial class FrmOzelIslem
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOzelIslem));
            this.btnUpgrade = new Velrevex.Base.Components.VelrevexSimpleButton();
            this.btnOdeme = new Velrevex.Base.Components.VelrevexSimpleButton();
            this.btnProforma = new Velrevex.Base.Components.VelrevexSimpleButton();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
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
            this.dockbtn.Location = new System.Drawing.Point(0, 367);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.Size = new System.Drawing.Size(800, 83);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Location = new System.Drawing.Point(3, 27);
            this.dockbtn_Container.Size = new System.Drawing.Size(794, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(794, 53);
            // 
            // btnUpgrade
            // 
            this.btnUpgrade.AlternateIslem = false;
            this.btnUpgrade.ButonActionIzin = null;
            this.btnUpgrade.InterfaceId = 0;
            this.btnUpgrade.layoutitem = null;
            this.btnUpgrade.Location = new System.Drawing.Point(21, 12);
            this.btnUpgrade.Name = "btnUpgrade";
            this.btnUpgrade.Size = new System.Drawing.Size(202, 23);
            this.btnUpgrade.TabIndex = 1;
            this.btnUpgrade.TabloId = 0;
            this.btnUpgrade.Text = "Upgrade Mail Gönder";
            // 
            // btnOdeme
            // 
            this.btnOdeme.AlternateIslem = false;
            this.btnOdeme.ButonActionIzin = null;
            this.btnOdeme.InterfaceId = 0;
            this.btnOdeme.layoutitem = null;
            this.btnOdeme.Location = new System.Drawing.Point(21, 41);
            this.btnOdeme.Name = "btnOdeme";
            this.btnOdeme.Size = new System.Drawing.Size(202, 23);
            this.btnOdeme.TabIndex = 2;
            this.btnOdeme.TabloId = 0;
            this.btnOdeme.Text = "Ödeme Hatırlatma Mail Gönder";
            // 
            // btnProforma
            // 
            this.btnProforma.AlternateIslem = false;
            this.btnProforma.ButonActionIzin = null;
            this.btnProforma.InterfaceId = 0;
            this.btnProforma.layoutitem = null;
            this.btnProforma.Location = new System.Drawing.Point(21, 70);
            this.btnProforma.Name = "btnProforma";
            this.btnProforma.Size = new System.Drawing.Size(202, 23);
            this.btnProforma.TabIndex = 3;
            this.btnProforma.TabloId = 0;
            this.btnProforma.Text = "Proforma Mail Gönder";
            // 
            // FrmOzelIslem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.btnProforma);
            this.Controls.Add(this.btnOdeme);
            this.Controls.Add(this.btnUpgrade);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmOzelIslem.IconOptions.Icon")));
            this.Name = "FrmOzelIslem";
            this.Text = "Özel İşlemler";
            this.Controls.SetChildIndex(this.dockbtn, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.btnUpgrade, 0);
            this.Controls.SetChildIndex(this.btnOdeme, 0);
            this.Controls.SetChildIndex(this.btnProforma, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Velrevex.Base.Components.VelrevexSimpleButton btnUpgrade;
        private Velrevex.Base.Components.VelrevexSimpleButton btnOdeme;
        private Velrevex.Base.Components.VelrevexSimpleButton btnProforma;
    }
}
