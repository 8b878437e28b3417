namespace Velrevex.Base.Components.UserContol
{
    partial class BavelBilgi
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.acenteBavelEkBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.velrevexDataLayoutControl1 = new Velrevex.Base.Components.VelrevexDataLayoutControl();
            this.ClientNoTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.CompanyTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.TaxNoTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.AdressTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.CityTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ZipTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ProvinceTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.CountryTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.EmailTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.KbekleCheckEditRenvivel = new Velrevex.Base.Components.CheckEditRenvivel();
            this.KppekleCheckEditRenvivel = new Velrevex.Base.Components.CheckEditRenvivel();
            this.Pp3ekleCheckEditRenvivel = new Velrevex.Base.Components.CheckEditRenvivel();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForClientNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCompany = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForTaxNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForAdress = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCity = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForZip = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForProvince = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCountry = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForEmail = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForKbekle = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForKppekle = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPp3ekle = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.acenteBavelEkBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ClientNoTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CompanyTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaxNoTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdressTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CityTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZipTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProvinceTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CountryTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmailTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KbekleCheckEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KppekleCheckEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pp3ekleCheckEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForClientNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTaxNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForZip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForProvince)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCountry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKbekle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKppekle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPp3ekle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // acenteBavelEkBindingSource
            // 
            this.acenteBavelEkBindingSource.DataSource = typeof(Velrevex.Data.Model.Onburo.AcenteBavelEk);
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.AllowGeneratingCollectionProperties = DevExpress.Utils.DefaultBoolean.False;
            this.velrevexDataLayoutControl1.AllowGeneratingNestedGroups = DevExpress.Utils.DefaultBoolean.False;
            this.velrevexDataLayoutControl1.Controls.Add(this.ClientNoTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.CompanyTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.TaxNoTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.AdressTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.CityTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.ZipTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.ProvinceTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.CountryTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.EmailTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.KbekleCheckEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.KppekleCheckEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.Pp3ekleCheckEditRenvivel);
            this.velrevexDataLayoutControl1.DataSource = this.acenteBavelEkBindingSource;
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.velrevexDataLayoutControl1.Name = "velrevexDataLayoutControl1";
            this.velrevexDataLayoutControl1.Root = this.Root;
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(282, 319);
            this.velrevexDataLayoutControl1.TabIndex = 0;
            this.velrevexDataLayoutControl1.Text = "velrevexDataLayoutControl1";
            // 
            // ClientNoTextEditRenvivel
            // 
            this.ClientNoTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.acenteBavelEkBindingSource, "ClientNo", true));
            this.ClientNoTextEditRenvivel.Location = new System.Drawing.Point(50, 2);
            this.ClientNoTextEditRenvivel.Name = "ClientNoTextEditRenvivel";
            this.ClientNoTextEditRenvivel.Size = new System.Drawing.Size(230, 20);
            this.ClientNoTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.ClientNoTextEditRenvivel.TabIndex = 4;
            // 
            // CompanyTextEditRenvivel
            // 
            this.CompanyTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.acenteBavelEkBindingSource, "Company", true));
            this.CompanyTextEditRenvivel.Location = new System.Drawing.Point(50, 26);
            this.CompanyTextEditRenvivel.Name = "CompanyTextEditRenvivel";
            this.CompanyTextEditRenvivel.Size = new System.Drawing.Size(230, 20);
            this.CompanyTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.CompanyTextEditRenvivel.TabIndex = 5;
            // 
            // TaxNoTextEditRenvivel
            // 
            this.TaxNoTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.acenteBavelEkBindingSource, "TaxNo", true));
            this.TaxNoTextEditRenvivel.Location = new System.Drawing.Point(50, 50);
            this.TaxNoTextEditRenvivel.Name = "TaxNoTextEditRenvivel";
            this.TaxNoTextEditRenvivel.Size = new System.Drawing.Size(230, 20);
            this.TaxNoTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.TaxNoTextEditRenvivel.TabIndex = 6;
            // 
            // AdressTextEditRenvivel
            // 
            this.AdressTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.acenteBavelEkBindingSource, "Adress", true));
            this.AdressTextEditRenvivel.Location = new System.Drawing.Point(50, 74);
            this.AdressTextEditRenvivel.Name = "AdressTextEditRenvivel";
            this.AdressTextEditRenvivel.Size = new System.Drawing.Size(230, 20);
            this.AdressTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.AdressTextEditRenvivel.TabIndex = 7;
            // 
            // CityTextEditRenvivel
            // 
            this.CityTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.acenteBavelEkBindingSource, "City", true));
            this.CityTextEditRenvivel.Location = new System.Drawing.Point(50, 98);
            this.CityTextEditRenvivel.Name = "CityTextEditRenvivel";
            this.CityTextEditRenvivel.Size = new System.Drawing.Size(230, 20);
            this.CityTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.CityTextEditRenvivel.TabIndex = 8;
            // 
            // ZipTextEditRenvivel
            // 
            this.ZipTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.acenteBavelEkBindingSource, "Zip", true));
            this.ZipTextEditRenvivel.Location = new System.Drawing.Point(50, 122);
            this.ZipTextEditRenvivel.Name = "ZipTextEditRenvivel";
            this.ZipTextEditRenvivel.Size = new System.Drawing.Size(230, 20);
            this.ZipTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.ZipTextEditRenvivel.TabIndex = 9;
            // 
            // ProvinceTextEditRenvivel
            // 
            this.ProvinceTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.acenteBavelEkBindingSource, "Province", true));
            this.ProvinceTextEditRenvivel.Location = new System.Drawing.Point(50, 146);
            this.ProvinceTextEditRenvivel.Name = "ProvinceTextEditRenvivel";
            this.ProvinceTextEditRenvivel.Size = new System.Drawing.Size(230, 20);
            this.ProvinceTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.ProvinceTextEditRenvivel.TabIndex = 10;
            // 
            // CountryTextEditRenvivel
            // 
            this.CountryTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.acenteBavelEkBindingSource, "Country", true));
            this.CountryTextEditRenvivel.Location = new System.Drawing.Point(50, 170);
            this.CountryTextEditRenvivel.Name = "CountryTextEditRenvivel";
            this.CountryTextEditRenvivel.Size = new System.Drawing.Size(230, 20);
            this.CountryTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.CountryTextEditRenvivel.TabIndex = 11;
            // 
            // EmailTextEditRenvivel
            // 
            this.EmailTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.acenteBavelEkBindingSource, "Email", true));
            this.EmailTextEditRenvivel.Location = new System.Drawing.Point(50, 194);
            this.EmailTextEditRenvivel.Name = "EmailTextEditRenvivel";
            this.EmailTextEditRenvivel.Size = new System.Drawing.Size(230, 20);
            this.EmailTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.EmailTextEditRenvivel.TabIndex = 12;
            // 
            // KbekleCheckEditRenvivel
            // 
            this.KbekleCheckEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.acenteBavelEkBindingSource, "Kbekle", true));
            this.KbekleCheckEditRenvivel.Location = new System.Drawing.Point(2, 218);
            this.KbekleCheckEditRenvivel.Name = "KbekleCheckEditRenvivel";
            this.KbekleCheckEditRenvivel.Properties.Caption = "Kb Ekle";
            this.KbekleCheckEditRenvivel.Size = new System.Drawing.Size(278, 19);
            this.KbekleCheckEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.KbekleCheckEditRenvivel.TabIndex = 13;
            // 
            // KppekleCheckEditRenvivel
            // 
            this.KppekleCheckEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.acenteBavelEkBindingSource, "Kppekle", true));
            this.KppekleCheckEditRenvivel.Location = new System.Drawing.Point(2, 241);
            this.KppekleCheckEditRenvivel.Name = "KppekleCheckEditRenvivel";
            this.KppekleCheckEditRenvivel.Properties.Caption = "Kpp Ekle";
            this.KppekleCheckEditRenvivel.Size = new System.Drawing.Size(278, 19);
            this.KppekleCheckEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.KppekleCheckEditRenvivel.TabIndex = 14;
            // 
            // Pp3ekleCheckEditRenvivel
            // 
            this.Pp3ekleCheckEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.acenteBavelEkBindingSource, "Pp3ekle", true));
            this.Pp3ekleCheckEditRenvivel.Location = new System.Drawing.Point(2, 264);
            this.Pp3ekleCheckEditRenvivel.Name = "Pp3ekleCheckEditRenvivel";
            this.Pp3ekleCheckEditRenvivel.Properties.Caption = "Pp3 Ekle";
            this.Pp3ekleCheckEditRenvivel.Size = new System.Drawing.Size(278, 19);
            this.Pp3ekleCheckEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.Pp3ekleCheckEditRenvivel.TabIndex = 15;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(282, 319);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForClientNo,
            this.ItemForCompany,
            this.ItemForTaxNo,
            this.ItemForAdress,
            this.ItemForCity,
            this.ItemForZip,
            this.ItemForProvince,
            this.ItemForCountry,
            this.ItemForEmail,
            this.ItemForKbekle,
            this.ItemForKppekle,
            this.ItemForPp3ekle,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(282, 319);
            // 
            // ItemForClientNo
            // 
            this.ItemForClientNo.Control = this.ClientNoTextEditRenvivel;
            this.ItemForClientNo.Location = new System.Drawing.Point(0, 0);
            this.ItemForClientNo.Name = "ItemForClientNo";
            this.ItemForClientNo.Size = new System.Drawing.Size(282, 24);
            this.ItemForClientNo.Text = "Client No";
            this.ItemForClientNo.TextSize = new System.Drawing.Size(45, 13);
            // 
            // ItemForCompany
            // 
            this.ItemForCompany.Control = this.CompanyTextEditRenvivel;
            this.ItemForCompany.Location = new System.Drawing.Point(0, 24);
            this.ItemForCompany.Name = "ItemForCompany";
            this.ItemForCompany.Size = new System.Drawing.Size(282, 24);
            this.ItemForCompany.Text = "Company";
            this.ItemForCompany.TextSize = new System.Drawing.Size(45, 13);
            // 
            // ItemForTaxNo
            // 
            this.ItemForTaxNo.Control = this.TaxNoTextEditRenvivel;
            this.ItemForTaxNo.Location = new System.Drawing.Point(0, 48);
            this.ItemForTaxNo.Name = "ItemForTaxNo";
            this.ItemForTaxNo.Size = new System.Drawing.Size(282, 24);
            this.ItemForTaxNo.Text = "Tax No";
            this.ItemForTaxNo.TextSize = new System.Drawing.Size(45, 13);
            // 
            // ItemForAdress
            // 
            this.ItemForAdress.Control = this.AdressTextEditRenvivel;
            this.ItemForAdress.Location = new System.Drawing.Point(0, 72);
            this.ItemForAdress.Name = "ItemForAdress";
            this.ItemForAdress.Size = new System.Drawing.Size(282, 24);
            this.ItemForAdress.Text = "Adress";
            this.ItemForAdress.TextSize = new System.Drawing.Size(45, 13);
            // 
            // ItemForCity
            // 
            this.ItemForCity.Control = this.CityTextEditRenvivel;
            this.ItemForCity.Location = new System.Drawing.Point(0, 96);
            this.ItemForCity.Name = "ItemForCity";
            this.ItemForCity.Size = new System.Drawing.Size(282, 24);
            this.ItemForCity.Text = "City";
            this.ItemForCity.TextSize = new System.Drawing.Size(45, 13);
            // 
            // ItemForZip
            // 
            this.ItemForZip.Control = this.ZipTextEditRenvivel;
            this.ItemForZip.Location = new System.Drawing.Point(0, 120);
            this.ItemForZip.Name = "ItemForZip";
            this.ItemForZip.Size = new System.Drawing.Size(282, 24);
            this.ItemForZip.Text = "Zip";
            this.ItemForZip.TextSize = new System.Drawing.Size(45, 13);
            // 
            // ItemForProvince
            // 
            this.ItemForProvince.Control = this.ProvinceTextEditRenvivel;
            this.ItemForProvince.Location = new System.Drawing.Point(0, 144);
            this.ItemForProvince.Name = "ItemForProvince";
            this.ItemForProvince.Size = new System.Drawing.Size(282, 24);
            this.ItemForProvince.Text = "Province";
            this.ItemForProvince.TextSize = new System.Drawing.Size(45, 13);
            // 
            // ItemForCountry
            // 
            this.ItemForCountry.Control = this.CountryTextEditRenvivel;
            this.ItemForCountry.Location = new System.Drawing.Point(0, 168);
            this.ItemForCountry.Name = "ItemForCountry";
            this.ItemForCountry.Size = new System.Drawing.Size(282, 24);
            this.ItemForCountry.Text = "Country";
            this.ItemForCountry.TextSize = new System.Drawing.Size(45, 13);
            // 
            // ItemForEmail
            // 
            this.ItemForEmail.Control = this.EmailTextEditRenvivel;
            this.ItemForEmail.Location = new System.Drawing.Point(0, 192);
            this.ItemForEmail.Name = "ItemForEmail";
            this.ItemForEmail.Size = new System.Drawing.Size(282, 24);
            this.ItemForEmail.Text = "Email";
            this.ItemForEmail.TextSize = new System.Drawing.Size(45, 13);
            // 
            // ItemForKbekle
            // 
            this.ItemForKbekle.Control = this.KbekleCheckEditRenvivel;
            this.ItemForKbekle.Location = new System.Drawing.Point(0, 216);
            this.ItemForKbekle.Name = "ItemForKbekle";
            this.ItemForKbekle.Size = new System.Drawing.Size(282, 23);
            this.ItemForKbekle.Text = "Kbekle";
            this.ItemForKbekle.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForKbekle.TextVisible = false;
            // 
            // ItemForKppekle
            // 
            this.ItemForKppekle.Control = this.KppekleCheckEditRenvivel;
            this.ItemForKppekle.Location = new System.Drawing.Point(0, 239);
            this.ItemForKppekle.Name = "ItemForKppekle";
            this.ItemForKppekle.Size = new System.Drawing.Size(282, 23);
            this.ItemForKppekle.Text = "Kppekle";
            this.ItemForKppekle.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForKppekle.TextVisible = false;
            // 
            // ItemForPp3ekle
            // 
            this.ItemForPp3ekle.Control = this.Pp3ekleCheckEditRenvivel;
            this.ItemForPp3ekle.Location = new System.Drawing.Point(0, 262);
            this.ItemForPp3ekle.Name = "ItemForPp3ekle";
            this.ItemForPp3ekle.Size = new System.Drawing.Size(282, 23);
            this.ItemForPp3ekle.Text = "Pp3ekle";
            this.ItemForPp3ekle.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForPp3ekle.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 285);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(282, 34);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // BavelBilgi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.velrevexDataLayoutControl1);
            this.Name = "BavelBilgi";
            this.Size = new System.Drawing.Size(282, 319);
            ((System.ComponentModel.ISupportInitialize)(this.acenteBavelEkBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ClientNoTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CompanyTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaxNoTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdressTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CityTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZipTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProvinceTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CountryTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmailTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KbekleCheckEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KppekleCheckEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pp3ekleCheckEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForClientNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTaxNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForZip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForProvince)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCountry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKbekle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKppekle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPp3ekle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private VelrevexDataLayoutControl velrevexDataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private TextEditRenvivel ClientNoTextEditRenvivel;
        private System.Windows.Forms.BindingSource acenteBavelEkBindingSource;
        private TextEditRenvivel CompanyTextEditRenvivel;
        private TextEditRenvivel TaxNoTextEditRenvivel;
        private TextEditRenvivel AdressTextEditRenvivel;
        private TextEditRenvivel CityTextEditRenvivel;
        private TextEditRenvivel ZipTextEditRenvivel;
        private TextEditRenvivel ProvinceTextEditRenvivel;
        private TextEditRenvivel CountryTextEditRenvivel;
        private TextEditRenvivel EmailTextEditRenvivel;
        private CheckEditRenvivel KbekleCheckEditRenvivel;
        private CheckEditRenvivel KppekleCheckEditRenvivel;
        private CheckEditRenvivel Pp3ekleCheckEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForClientNo;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCompany;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTaxNo;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAdress;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCity;
        private DevExpress.XtraLayout.LayoutControlItem ItemForZip;
        private DevExpress.XtraLayout.LayoutControlItem ItemForProvince;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCountry;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEmail;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKbekle;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKppekle;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPp3ekle;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
