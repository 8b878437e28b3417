namespace Velrevex.Base.Components.UserContol
{
    partial class BlokajFiltre
    {
        /// <summary> 
        /// Gerekli tasarımcı değişkeni.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Kullanılan tüm kaynakları temizleyin.
        /// </summary>
        /// <param name="disposing">yönetilen kaynaklar dispose edilmeliyse true; aksi halde false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BlokajFiltre));
            this.groupBox = new DevExpress.XtraEditors.GroupControl();
            this.chkBlokajBoz = new Velrevex.Base.Components.CheckEditRenvivel();
            this.chckSabit = new Velrevex.Base.Components.CheckEditRenvivel();
            this.btnSifirla = new Velrevex.Base.Components.VelrevexSimpleButton();
            this.btnFiltrele = new Velrevex.Base.Components.VelrevexSimpleButton();
            this.chckHayaliDahil = new Velrevex.Base.Components.CheckEditRenvivel();
            this.popConOzellik = new Velrevex.Base.Components.PopupContainerEditRenvivel();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.popConKat = new Velrevex.Base.Components.PopupContainerEditRenvivel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.popConKonum = new Velrevex.Base.Components.PopupContainerEditRenvivel();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox)).BeginInit();
            this.groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkBlokajBoz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chckSabit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chckHayaliDahil.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popConOzellik.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popConKat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popConKonum.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox
            // 
            this.groupBox.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.groupBox.Appearance.Options.UseBackColor = true;
            this.groupBox.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("groupBox.CaptionImageOptions.Image")));
            this.groupBox.Controls.Add(this.chkBlokajBoz);
            this.groupBox.Controls.Add(this.chckSabit);
            this.groupBox.Controls.Add(this.btnSifirla);
            this.groupBox.Controls.Add(this.btnFiltrele);
            this.groupBox.Controls.Add(this.chckHayaliDahil);
            this.groupBox.Controls.Add(this.popConOzellik);
            this.groupBox.Controls.Add(this.labelControl2);
            this.groupBox.Controls.Add(this.popConKat);
            this.groupBox.Controls.Add(this.labelControl1);
            this.groupBox.Controls.Add(this.popConKonum);
            this.groupBox.Controls.Add(this.labelControl3);
            this.groupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox.Location = new System.Drawing.Point(0, 0);
            this.groupBox.Name = "groupBox";
            this.groupBox.ShowCaption = false;
            this.groupBox.Size = new System.Drawing.Size(254, 185);
            this.groupBox.TabIndex = 52;
            this.groupBox.Text = "Blokaj Filtreleme";
            // 
            // chkBlokajBoz
            // 
            this.chkBlokajBoz.Location = new System.Drawing.Point(139, 113);
            this.chkBlokajBoz.Name = "chkBlokajBoz";
            this.chkBlokajBoz.Properties.Caption = "BlokajBoz";
            this.chkBlokajBoz.Size = new System.Drawing.Size(107, 20);
            this.chkBlokajBoz.TabIndex = 58;
            // 
            // chckSabit
            // 
            this.chckSabit.Location = new System.Drawing.Point(23, 113);
            this.chckSabit.Name = "chckSabit";
            this.chckSabit.Properties.Caption = "Filtre Sabitle";
            this.chckSabit.Size = new System.Drawing.Size(195, 20);
            this.chckSabit.TabIndex = 57;
            // 
            // btnSifirla
            // 
            this.btnSifirla.AlternateIslem = false;
            this.btnSifirla.ButonActionIzin = null;
            this.btnSifirla.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSifirla.ImageOptions.Image")));
            this.btnSifirla.InterfaceId = 0;
            this.btnSifirla.layoutitem = null;
            this.btnSifirla.Location = new System.Drawing.Point(156, 148);
            this.btnSifirla.Name = "btnSifirla";
            this.btnSifirla.Size = new System.Drawing.Size(93, 23);
            this.btnSifirla.TabIndex = 56;
            this.btnSifirla.TabloId = 0;
            this.btnSifirla.Text = "Sıfırla";
            // 
            // btnFiltrele
            // 
            this.btnFiltrele.AlternateIslem = false;
            this.btnFiltrele.ButonActionIzin = null;
            this.btnFiltrele.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFiltrele.ImageOptions.Image")));
            this.btnFiltrele.InterfaceId = 0;
            this.btnFiltrele.layoutitem = null;
            this.btnFiltrele.Location = new System.Drawing.Point(23, 148);
            this.btnFiltrele.Name = "btnFiltrele";
            this.btnFiltrele.Size = new System.Drawing.Size(93, 23);
            this.btnFiltrele.TabIndex = 55;
            this.btnFiltrele.TabloId = 0;
            this.btnFiltrele.Text = "Filtrele";
            // 
            // chckHayaliDahil
            // 
            this.chckHayaliDahil.Location = new System.Drawing.Point(24, 87);
            this.chckHayaliDahil.Name = "chckHayaliDahil";
            this.chckHayaliDahil.Properties.Caption = "Hayali Odalar Dahil";
            this.chckHayaliDahil.Size = new System.Drawing.Size(194, 20);
            this.chckHayaliDahil.TabIndex = 54;
            // 
            // popConOzellik
            // 
            this.popConOzellik.DataSource = null;
            this.popConOzellik.Location = new System.Drawing.Point(52, 61);
            this.popConOzellik.Name = "popConOzellik";
            this.popConOzellik.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.popConOzellik.Properties.ShowPopupCloseButton = false;
            this.popConOzellik.Size = new System.Drawing.Size(194, 20);
            this.popConOzellik.TabIndex = 53;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(9, 63);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(37, 13);
            this.labelControl2.TabIndex = 52;
            this.labelControl2.Text = "Özellik :";
            // 
            // popConKat
            // 
            this.popConKat.DataSource = null;
            this.popConKat.Location = new System.Drawing.Point(52, 35);
            this.popConKat.Name = "popConKat";
            this.popConKat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.popConKat.Properties.ShowPopupCloseButton = false;
            this.popConKat.Size = new System.Drawing.Size(194, 20);
            this.popConKat.TabIndex = 51;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(23, 37);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(23, 13);
            this.labelControl1.TabIndex = 50;
            this.labelControl1.Text = "Kat :";
            // 
            // popConKonum
            // 
            this.popConKonum.DataSource = null;
            this.popConKonum.Location = new System.Drawing.Point(52, 9);
            this.popConKonum.Name = "popConKonum";
            this.popConKonum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.popConKonum.Properties.ShowPopupCloseButton = false;
            this.popConKonum.Size = new System.Drawing.Size(194, 20);
            this.popConKonum.TabIndex = 49;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(7, 11);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(39, 13);
            this.labelControl3.TabIndex = 48;
            this.labelControl3.Text = "Konum :";
            // 
            // BlokajFiltre
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox);
            this.Name = "BlokajFiltre";
            this.Size = new System.Drawing.Size(254, 185);
            ((System.ComponentModel.ISupportInitialize)(this.groupBox)).EndInit();
            this.groupBox.ResumeLayout(false);
            this.groupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkBlokajBoz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chckSabit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chckHayaliDahil.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popConOzellik.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popConKat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popConKonum.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl groupBox;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private VelrevexSimpleButton btnSifirla;
        private VelrevexSimpleButton btnFiltrele;
        public PopupContainerEditRenvivel popConKonum;
        public PopupContainerEditRenvivel popConOzellik;
        public PopupContainerEditRenvivel popConKat;
        public CheckEditRenvivel chckHayaliDahil;
        public CheckEditRenvivel chckSabit;
        public CheckEditRenvivel chkBlokajBoz;
    }
}
