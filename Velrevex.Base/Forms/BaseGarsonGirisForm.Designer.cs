using System;

namespace Velrevex.Base.Forms
{
    public class BaseGarsonGirisForm : BaseForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public bool WaiterLogin { get; set; }

        public Velrevex.Data.Model.Ortak.Kullanici Kullanici { get; set; }

        private Velrevex.Base.Components.PosKullaniciGiris posKullaniciGiris1;

        

        public BaseGarsonGirisForm()
        {
            InitializeComponent();
            dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            dockbtn_Container.Visible = false;
            posKullaniciGiris1.simpleButton3.Click += SimpleButton3_Click;
            AcceptButton = posKullaniciGiris1.simpleButton1;   // Return after the password logs in, as the front office's login does
        }

        private void SimpleButton3_Click(object sender, EventArgs e)
        {
            Close();
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseGarsonGirisForm));
            this.posKullaniciGiris1 = new Velrevex.Base.Components.PosKullaniciGiris();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(2, 5);
            this.panel1.Size = new System.Drawing.Size(5, 6);
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            this.listBoxControl1.Size = new System.Drawing.Size(3, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 448);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.OriginalSize = new System.Drawing.Size(200, 82);
            this.dockbtn.Size = new System.Drawing.Size(394, 101);
            this.dockbtn_Container.Location = new System.Drawing.Point(4, 34);
            this.dockbtn_Container.Size = new System.Drawing.Size(386, 63);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(386, 63);
            // 
            // posKullaniciGiris1
            // 
            this.posKullaniciGiris1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.posKullaniciGiris1.Kullanici = null;
            this.posKullaniciGiris1.Location = new System.Drawing.Point(0, 0);
            this.posKullaniciGiris1.Margin = new System.Windows.Forms.Padding(5);
            this.posKullaniciGiris1.Name = "posKullaniciGiris1";
            this.posKullaniciGiris1.Size = new System.Drawing.Size(394, 448);
            this.posKullaniciGiris1.TabIndex = 1;
            this.posKullaniciGiris1.WaiterLogin = false;
            // 
            // BaseGarsonGirisForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(394, 549);
            this.Controls.Add(this.posKullaniciGiris1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("BaseGarsonGirisForm.IconOptions.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "BaseGarsonGirisForm";
            this.Text = "BaseGarsonGirisForm";
            this.Controls.SetChildIndex(this.dockbtn, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.posKullaniciGiris1, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
