using System.ComponentModel;
using System.Windows.Forms;

namespace Velrevex.Base.Components.UserContol.PersonelUc
{
    partial class PuantajDonemUC
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PuantajDonemUC));
            this.txtDonem = new Velrevex.Base.Components.VelrevexTextEdit();
            this.btnOnceki = new Velrevex.Base.Components.VelrevexSimpleButton();
            this.btnSonraki = new Velrevex.Base.Components.VelrevexSimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtDonem.Properties)).BeginInit();
            this.SuspendLayout();
            this.txtDonem.EditValue = "Ocak 2020";
            this.txtDonem.Location = new System.Drawing.Point(68, 0);
            this.txtDonem.Name = "txtDonem";
            this.txtDonem.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtDonem.Properties.Appearance.Options.UseFont = true;
            this.txtDonem.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDonem.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtDonem.Properties.AutoHeight = false;
            this.txtDonem.Properties.ReadOnly = true;
            this.txtDonem.Size = new System.Drawing.Size(120, 20);
            this.txtDonem.TabIndex = 2;
            this.btnOnceki.AlternateIslem = false;
            this.btnOnceki.Appearance.Options.UseTextOptions = true;
            this.btnOnceki.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.btnOnceki.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnOnceki.ImageOptions.Image")));
            this.btnOnceki.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnOnceki.InterfaceId = 0;
            this.btnOnceki.Location = new System.Drawing.Point(0, 0);
            this.btnOnceki.Name = "btnOnceki";
            this.btnOnceki.Size = new System.Drawing.Size(65, 20);
            this.btnOnceki.TabIndex = 1;
            this.btnOnceki.TabloId = 0;
            this.btnOnceki.Text = "Önceki ";
            this.btnSonraki.AlternateIslem = false;
            this.btnSonraki.Appearance.Options.UseTextOptions = true;
            this.btnSonraki.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnSonraki.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSonraki.ImageOptions.Image")));
            this.btnSonraki.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnSonraki.InterfaceId = 0;
            this.btnSonraki.Location = new System.Drawing.Point(191, 0);
            this.btnSonraki.Name = "btnSonraki";
            this.btnSonraki.Size = new System.Drawing.Size(65, 20);
            this.btnSonraki.TabIndex = 0;
            this.btnSonraki.TabloId = 0;
            this.btnSonraki.Text = " Sonraki";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtDonem);
            this.Controls.Add(this.btnOnceki);
            this.Controls.Add(this.btnSonraki);
            this.Name = "PuantajDonemUC";
            this.Size = new System.Drawing.Size(259, 40);
            ((System.ComponentModel.ISupportInitialize)(this.txtDonem.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private VelrevexSimpleButton btnSonraki;
        private VelrevexSimpleButton btnOnceki;
        private VelrevexTextEdit txtDonem;
    }
}
