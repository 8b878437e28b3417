namespace Velrevex.Crm.Alacart
{
    partial class FrmManuelAlacartGiris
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.rezervasyonBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ItemForTarih = new DevExpress.XtraLayout.LayoutControlItem();
            this.RezervasyonTarihDateEditRenvivel = new Velrevex.Base.Components.DateEditRenvivel();
            this.ItemForOda = new DevExpress.XtraLayout.LayoutControlItem();
            this.lkpOda = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.ItemForMusteri = new DevExpress.XtraLayout.LayoutControlItem();
            this.lkpMusteri = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.ItemForPax = new DevExpress.XtraLayout.LayoutControlItem();
            this.RezervasyonPaxTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForChild = new DevExpress.XtraLayout.LayoutControlItem();
            this.RezervasyonChildTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForKonum = new DevExpress.XtraLayout.LayoutControlItem();
            this.lkpKonum = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.ItemForRestoran = new DevExpress.XtraLayout.LayoutControlItem();
            this.lkpRestoran = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.ItemForBolum = new DevExpress.XtraLayout.LayoutControlItem();
            this.lkpBolum = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.ItemForMasa = new DevExpress.XtraLayout.LayoutControlItem();
            this.lkpMasa = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.ItemForAciklama = new DevExpress.XtraLayout.LayoutControlItem();
            this.RezervasyonDetayAciklamaMemoEditRenvivel = new Velrevex.Base.Components.MemoEditRenvivel();
            this.ItemForDurum = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblDurum = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezervasyonBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.RezervasyonTarihDateEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.lkpOda);
            this.velrevexDataLayoutControl1.Controls.Add(this.lkpMusteri);
            this.velrevexDataLayoutControl1.Controls.Add(this.RezervasyonPaxTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.RezervasyonChildTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.lkpKonum);
            this.velrevexDataLayoutControl1.Controls.Add(this.lkpRestoran);
            this.velrevexDataLayoutControl1.Controls.Add(this.lkpBolum);
            this.velrevexDataLayoutControl1.Controls.Add(this.lkpMasa);
            this.velrevexDataLayoutControl1.Controls.Add(this.RezervasyonDetayAciklamaMemoEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.lblDurum);
            this.velrevexDataLayoutControl1.DataSource = this.rezervasyonBindingSource;
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(520, 344);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForTarih,
            this.ItemForOda,
            this.ItemForMusteri,
            this.ItemForPax,
            this.ItemForChild,
            this.ItemForKonum,
            this.ItemForRestoran,
            this.ItemForBolum,
            this.ItemForMasa,
            this.ItemForAciklama,
            this.ItemForDurum});
            this.layoutControlGroup1.Size = new System.Drawing.Size(520, 344);
            // 
            // rezervasyonBindingSource
            // 
            this.rezervasyonBindingSource.DataSource = typeof(Velrevex.Data.Model.Crm.Rezervasyon);
            // 
            // ItemForTarih
            // 
            this.ItemForTarih.Control = this.RezervasyonTarihDateEditRenvivel;
            this.ItemForTarih.Location = new System.Drawing.Point(0, 0);
            this.ItemForTarih.Name = "ItemForTarih";
            this.ItemForTarih.Size = new System.Drawing.Size(500, 24);
            this.ItemForTarih.Text = "Rezervasyon Tarihi";
            this.ItemForTarih.TextSize = new System.Drawing.Size(100, 13);
            // 
            // RezervasyonTarihDateEditRenvivel
            // 
            this.RezervasyonTarihDateEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezervasyonBindingSource, "RezervasyonTarih", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.RezervasyonTarihDateEditRenvivel.Name = "RezervasyonTarihDateEditRenvivel";
            this.RezervasyonTarihDateEditRenvivel.Size = new System.Drawing.Size(380, 20);
            this.RezervasyonTarihDateEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.RezervasyonTarihDateEditRenvivel.TabIndex = 4;
            // 
            // ItemForOda
            // 
            this.ItemForOda.Control = this.lkpOda;
            this.ItemForOda.Location = new System.Drawing.Point(0, 24);
            this.ItemForOda.Name = "ItemForOda";
            this.ItemForOda.Size = new System.Drawing.Size(500, 24);
            this.ItemForOda.Text = "Oda";
            this.ItemForOda.TextSize = new System.Drawing.Size(100, 13);
            // 
            // lkpOda
            // 
            this.lkpOda.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezervasyonBindingSource, "RezervasyonOdaId", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lkpOda.Properties.DisplayMember = "Adi";
            this.lkpOda.Properties.ValueMember = "Id";
            this.lkpOda.Properties.NullText = "[Seçiniz...]";
            this.lkpOda.Name = "lkpOda";
            this.lkpOda.Size = new System.Drawing.Size(380, 20);
            this.lkpOda.StyleController = this.velrevexDataLayoutControl1;
            this.lkpOda.TabIndex = 5;
            // 
            // ItemForMusteri
            // 
            this.ItemForMusteri.Control = this.lkpMusteri;
            this.ItemForMusteri.Location = new System.Drawing.Point(0, 48);
            this.ItemForMusteri.Name = "ItemForMusteri";
            this.ItemForMusteri.Size = new System.Drawing.Size(500, 24);
            this.ItemForMusteri.Text = "Misafir";
            this.ItemForMusteri.TextSize = new System.Drawing.Size(100, 13);
            // 
            // lkpMusteri
            // 
            this.lkpMusteri.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezervasyonBindingSource, "MusteriId", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lkpMusteri.Properties.DisplayMember = "Adi";
            this.lkpMusteri.Properties.ValueMember = "Id";
            this.lkpMusteri.Properties.NullText = "[Seçiniz...]";
            this.lkpMusteri.Name = "lkpMusteri";
            this.lkpMusteri.Size = new System.Drawing.Size(380, 20);
            this.lkpMusteri.StyleController = this.velrevexDataLayoutControl1;
            this.lkpMusteri.TabIndex = 6;
            // 
            // ItemForPax
            // 
            this.ItemForPax.Control = this.RezervasyonPaxTextEditRenvivel;
            this.ItemForPax.Location = new System.Drawing.Point(0, 72);
            this.ItemForPax.Name = "ItemForPax";
            this.ItemForPax.Size = new System.Drawing.Size(500, 24);
            this.ItemForPax.Text = "Pax";
            this.ItemForPax.TextSize = new System.Drawing.Size(100, 13);
            // 
            // RezervasyonPaxTextEditRenvivel
            // 
            this.RezervasyonPaxTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezervasyonBindingSource, "RezervasyonPax", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.RezervasyonPaxTextEditRenvivel.Name = "RezervasyonPaxTextEditRenvivel";
            this.RezervasyonPaxTextEditRenvivel.Size = new System.Drawing.Size(380, 20);
            this.RezervasyonPaxTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.RezervasyonPaxTextEditRenvivel.TabIndex = 7;
            // 
            // ItemForChild
            // 
            this.ItemForChild.Control = this.RezervasyonChildTextEditRenvivel;
            this.ItemForChild.Location = new System.Drawing.Point(0, 96);
            this.ItemForChild.Name = "ItemForChild";
            this.ItemForChild.Size = new System.Drawing.Size(500, 24);
            this.ItemForChild.Text = "Child";
            this.ItemForChild.TextSize = new System.Drawing.Size(100, 13);
            // 
            // RezervasyonChildTextEditRenvivel
            // 
            this.RezervasyonChildTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezervasyonBindingSource, "RezervasyonChild", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.RezervasyonChildTextEditRenvivel.Name = "RezervasyonChildTextEditRenvivel";
            this.RezervasyonChildTextEditRenvivel.Size = new System.Drawing.Size(380, 20);
            this.RezervasyonChildTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.RezervasyonChildTextEditRenvivel.TabIndex = 8;
            // 
            // ItemForKonum
            // 
            this.ItemForKonum.Control = this.lkpKonum;
            this.ItemForKonum.Location = new System.Drawing.Point(0, 120);
            this.ItemForKonum.Name = "ItemForKonum";
            this.ItemForKonum.Size = new System.Drawing.Size(500, 24);
            this.ItemForKonum.Text = "Masa Konumu";
            this.ItemForKonum.TextSize = new System.Drawing.Size(100, 13);
            // 
            // lkpKonum
            // 
            this.lkpKonum.Properties.DisplayMember = "Adi";
            this.lkpKonum.Properties.ValueMember = "Id";
            this.lkpKonum.Properties.NullText = "[Seçiniz...]";
            this.lkpKonum.Name = "lkpKonum";
            this.lkpKonum.Size = new System.Drawing.Size(380, 20);
            this.lkpKonum.StyleController = this.velrevexDataLayoutControl1;
            this.lkpKonum.TabIndex = 9;
            // 
            // ItemForRestoran
            // 
            this.ItemForRestoran.Control = this.lkpRestoran;
            this.ItemForRestoran.Location = new System.Drawing.Point(0, 144);
            this.ItemForRestoran.Name = "ItemForRestoran";
            this.ItemForRestoran.Size = new System.Drawing.Size(500, 24);
            this.ItemForRestoran.Text = "Restoran";
            this.ItemForRestoran.TextSize = new System.Drawing.Size(100, 13);
            // 
            // lkpRestoran
            // 
            this.lkpRestoran.Properties.DisplayMember = "Adi";
            this.lkpRestoran.Properties.ValueMember = "Id";
            this.lkpRestoran.Properties.NullText = "[Seçiniz...]";
            this.lkpRestoran.Name = "lkpRestoran";
            this.lkpRestoran.Size = new System.Drawing.Size(380, 20);
            this.lkpRestoran.StyleController = this.velrevexDataLayoutControl1;
            this.lkpRestoran.TabIndex = 10;
            // 
            // ItemForBolum
            // 
            this.ItemForBolum.Control = this.lkpBolum;
            this.ItemForBolum.Location = new System.Drawing.Point(0, 168);
            this.ItemForBolum.Name = "ItemForBolum";
            this.ItemForBolum.Size = new System.Drawing.Size(500, 24);
            this.ItemForBolum.Text = "Saat / Bölüm";
            this.ItemForBolum.TextSize = new System.Drawing.Size(100, 13);
            // 
            // lkpBolum
            // 
            this.lkpBolum.Properties.DisplayMember = "Adi";
            this.lkpBolum.Properties.ValueMember = "Id";
            this.lkpBolum.Properties.NullText = "[Seçiniz...]";
            this.lkpBolum.Name = "lkpBolum";
            this.lkpBolum.Size = new System.Drawing.Size(380, 20);
            this.lkpBolum.StyleController = this.velrevexDataLayoutControl1;
            this.lkpBolum.TabIndex = 11;
            // 
            // ItemForMasa
            // 
            this.ItemForMasa.Control = this.lkpMasa;
            this.ItemForMasa.Location = new System.Drawing.Point(0, 192);
            this.ItemForMasa.Name = "ItemForMasa";
            this.ItemForMasa.Size = new System.Drawing.Size(500, 24);
            this.ItemForMasa.Text = "Masa";
            this.ItemForMasa.TextSize = new System.Drawing.Size(100, 13);
            // 
            // lkpMasa
            // 
            this.lkpMasa.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezervasyonBindingSource, "RestoranBolumMasaTanimId", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lkpMasa.Properties.DisplayMember = "Adi";
            this.lkpMasa.Properties.ValueMember = "Id";
            this.lkpMasa.Properties.NullText = "[Seçiniz...]";
            this.lkpMasa.Name = "lkpMasa";
            this.lkpMasa.Size = new System.Drawing.Size(380, 20);
            this.lkpMasa.StyleController = this.velrevexDataLayoutControl1;
            this.lkpMasa.TabIndex = 12;
            // 
            // ItemForAciklama
            // 
            this.ItemForAciklama.Control = this.RezervasyonDetayAciklamaMemoEditRenvivel;
            this.ItemForAciklama.Location = new System.Drawing.Point(0, 216);
            this.ItemForAciklama.Name = "ItemForAciklama";
            this.ItemForAciklama.Size = new System.Drawing.Size(500, 60);
            this.ItemForAciklama.Text = "Açıklama";
            this.ItemForAciklama.TextSize = new System.Drawing.Size(100, 13);
            // 
            // RezervasyonDetayAciklamaMemoEditRenvivel
            // 
            this.RezervasyonDetayAciklamaMemoEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezervasyonBindingSource, "RezervasyonDetayAciklama", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.RezervasyonDetayAciklamaMemoEditRenvivel.Name = "RezervasyonDetayAciklamaMemoEditRenvivel";
            this.RezervasyonDetayAciklamaMemoEditRenvivel.Size = new System.Drawing.Size(380, 56);
            this.RezervasyonDetayAciklamaMemoEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.RezervasyonDetayAciklamaMemoEditRenvivel.TabIndex = 13;
            // 
            // ItemForDurum
            // 
            this.ItemForDurum.Control = this.lblDurum;
            this.ItemForDurum.Location = new System.Drawing.Point(0, 276);
            this.ItemForDurum.Name = "ItemForDurum";
            this.ItemForDurum.Size = new System.Drawing.Size(500, 24);
            this.ItemForDurum.TextVisible = false;
            this.ItemForDurum.TextSize = new System.Drawing.Size(100, 13);
            // 
            // lblDurum
            // 
            this.lblDurum.Name = "lblDurum";
            this.lblDurum.Size = new System.Drawing.Size(380, 20);
            this.lblDurum.TabIndex = 14;
            // 
            // FrmManuelAlacartGiris
            // 
            this.ClientSize = new System.Drawing.Size(520, 464);
            this.Name = "FrmManuelAlacartGiris";
            this.Text = "Alacarte Rezervasyon";
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezervasyonBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
        private System.Windows.Forms.BindingSource rezervasyonBindingSource;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTarih;
        private Velrevex.Base.Components.DateEditRenvivel RezervasyonTarihDateEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOda;
        private Velrevex.Base.Components.LookUpEditRenvivel lkpOda;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMusteri;
        private Velrevex.Base.Components.LookUpEditRenvivel lkpMusteri;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPax;
        private Velrevex.Base.Components.TextEditRenvivel RezervasyonPaxTextEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForChild;
        private Velrevex.Base.Components.TextEditRenvivel RezervasyonChildTextEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKonum;
        private Velrevex.Base.Components.LookUpEditRenvivel lkpKonum;
        private DevExpress.XtraLayout.LayoutControlItem ItemForRestoran;
        private Velrevex.Base.Components.LookUpEditRenvivel lkpRestoran;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBolum;
        private Velrevex.Base.Components.LookUpEditRenvivel lkpBolum;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMasa;
        private Velrevex.Base.Components.LookUpEditRenvivel lkpMasa;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAciklama;
        private Velrevex.Base.Components.MemoEditRenvivel RezervasyonDetayAciklamaMemoEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDurum;
        private DevExpress.XtraEditors.LabelControl lblDurum;
    }
}
