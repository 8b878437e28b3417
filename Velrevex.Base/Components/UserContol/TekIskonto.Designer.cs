namespace Velrevex.Base.Components.UserContol
{
    partial class TekIskonto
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
            this.button_ekle = new System.Windows.Forms.Button();
            this.button_cikar = new System.Windows.Forms.Button();
            this.oran = new DevExpress.XtraEditors.TextEdit();
            this.tutar = new DevExpress.XtraEditors.TextEdit();
            this.label_oran = new System.Windows.Forms.Label();
            this.label_tutar = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.oran.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tutar.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // button_ekle
            // 
            this.button_ekle.Location = new System.Drawing.Point(247, 3);
            this.button_ekle.Name = "button_ekle";
            this.button_ekle.Size = new System.Drawing.Size(20, 22);
            this.button_ekle.TabIndex = 2;
            this.button_ekle.TabStop = false;
            this.button_ekle.Text = "+";
            this.button_ekle.UseVisualStyleBackColor = true;
            // 
            // button_cikar
            // 
            this.button_cikar.Location = new System.Drawing.Point(270, 3);
            this.button_cikar.Name = "button_cikar";
            this.button_cikar.Size = new System.Drawing.Size(20, 22);
            this.button_cikar.TabIndex = 3;
            this.button_cikar.TabStop = false;
            this.button_cikar.Text = "-";
            this.button_cikar.UseVisualStyleBackColor = true;
            // 
            // oran
            // 
            this.oran.EnterMoveNextControl = true;
            this.oran.Location = new System.Drawing.Point(103, 3);
            this.oran.Name = "oran";
            this.oran.Properties.AutoHeight = false;
            this.oran.Properties.Mask.EditMask = "P";
            this.oran.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.oran.Properties.MaxLength = 6;
            this.oran.Size = new System.Drawing.Size(48, 20);
            this.oran.TabIndex = 4;
            // 
            // tutar
            // 
            this.tutar.EnterMoveNextControl = true;
            this.tutar.Location = new System.Drawing.Point(154, 3);
            this.tutar.Name = "tutar";
            this.tutar.Properties.AutoHeight = false;
            this.tutar.Properties.Mask.EditMask = "n2";
            this.tutar.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.tutar.Properties.MaxLength = 12;
            this.tutar.Size = new System.Drawing.Size(91, 20);
            this.tutar.TabIndex = 5;
            // 
            // label_oran
            // 
            this.label_oran.Location = new System.Drawing.Point(2, 7);
            this.label_oran.Name = "label_oran";
            this.label_oran.Size = new System.Drawing.Size(34, 13);
            this.label_oran.TabIndex = 6;
            this.label_oran.Text = "Oran ";
            // 
            // label_tutar
            // 
            this.label_tutar.Location = new System.Drawing.Point(49, 6);
            this.label_tutar.Name = "label_tutar";
            this.label_tutar.Size = new System.Drawing.Size(46, 13);
            this.label_tutar.TabIndex = 7;
            this.label_tutar.Text = "Tutar : ";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(36, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(9, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "/";
            // 
            // TekIskonto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label_tutar);
            this.Controls.Add(this.label_oran);
            this.Controls.Add(this.tutar);
            this.Controls.Add(this.oran);
            this.Controls.Add(this.button_cikar);
            this.Controls.Add(this.button_ekle);
            this.Name = "CokluIskonto";
            this.Size = new System.Drawing.Size(293, 28);
            ((System.ComponentModel.ISupportInitialize)(this.oran.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tutar.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button button_ekle;
        private System.Windows.Forms.Button button_cikar;
        private DevExpress.XtraEditors.TextEdit oran;
        private DevExpress.XtraEditors.TextEdit tutar;
        private System.Windows.Forms.Label label_oran;
        private System.Windows.Forms.Label label_tutar;
        private System.Windows.Forms.Label label3;
    }
}
