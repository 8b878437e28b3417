namespace Velrevex.Base.Components.UserContol
{
    partial class AdresUC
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
            this.lcadres = new DevExpress.XtraLayout.LayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.txtvergitipi = new ComboBoxEditRenvivel();
            this.lookilce = new LookUpEditRenvivel();
            this.lookil = new LookUpEditRenvivel();
            this.lookulke = new LookUpEditRenvivel();
            this.txtvdaire = new TextEditRenvivel();
            this.txtdaireno = new TextEditRenvivel();
            this.txtmah = new TextEditRenvivel();
            this.txtbinano = new TextEditRenvivel();
            this.txtbina = new TextEditRenvivel();
            this.txtcadde = new TextEditRenvivel();
            this.txtadres = new MemoEditRenvivel();
            this.txtvkn = new TextEditRenvivel();
            this.txtunvan = new MemoEditRenvivel();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemunvan = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemvkn = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemvdaire = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemverginotipi = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.lcadres)).BeginInit();
            this.lcadres.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtvergitipi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookilce.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookil.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookulke.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtvdaire.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdaireno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtmah.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtbinano.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtbina.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcadde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtadres.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtvkn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtunvan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemunvan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemvkn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemvdaire)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemverginotipi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            this.SuspendLayout();
            // 
            // lcadres
            // 
            this.lcadres.Controls.Add(this.txtvergitipi);
            this.lcadres.Controls.Add(this.lookilce);
            this.lcadres.Controls.Add(this.lookil);
            this.lcadres.Controls.Add(this.lookulke);
            this.lcadres.Controls.Add(this.txtvdaire);
            this.lcadres.Controls.Add(this.txtdaireno);
            this.lcadres.Controls.Add(this.txtmah);
            this.lcadres.Controls.Add(this.txtbinano);
            this.lcadres.Controls.Add(this.txtbina);
            this.lcadres.Controls.Add(this.txtcadde);
            this.lcadres.Controls.Add(this.txtadres);
            this.lcadres.Controls.Add(this.txtvkn);
            this.lcadres.Controls.Add(this.txtunvan);
            this.lcadres.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcadres.Location = new System.Drawing.Point(0, 0);
            this.lcadres.Name = "lcadres";
            this.lcadres.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(803, 208, 668, 515);
            this.lcadres.Root = this.Root;
            this.lcadres.Size = new System.Drawing.Size(326, 404);
            this.lcadres.TabIndex = 0;
            this.lcadres.Text = "lcadres";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(326, 404);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem12,
            this.layoutControlItem8,
            this.itemunvan,
            this.itemvkn,
            this.layoutControlItem10,
            this.itemvdaire,
            this.layoutControlItem1,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem6,
            this.layoutControlItem5,
            this.itemverginotipi,
            this.layoutControlItem11});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(326, 404);
            this.layoutControlGroup1.Text = "Adres Bilgileri";
            // 
            // txtvergitipi
            // 
            this.txtvergitipi.Location = new System.Drawing.Point(60, 142);
            this.txtvergitipi.Name = "txtvergitipi";
            this.txtvergitipi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtvergitipi.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtvergitipi.Size = new System.Drawing.Size(101, 20);
            this.txtvergitipi.StyleController = this.lcadres;
            this.txtvergitipi.TabIndex = 19;
            // 
            // lookilce
            // 
            this.lookilce.EnterMoveNextControl = true;
            this.lookilce.Location = new System.Drawing.Point(60, 370);
            this.lookilce.Name = "lookilce";
            this.lookilce.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lookilce.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookilce.Properties.NullText = "[Seçiniz...]";
            this.lookilce.Size = new System.Drawing.Size(252, 20);
            this.lookilce.StyleController = this.lcadres;
            this.lookilce.TabIndex = 18;
            // 
            // lookil
            // 
            this.lookil.EnterMoveNextControl = true;
            this.lookil.Location = new System.Drawing.Point(60, 346);
            this.lookil.Name = "lookil";
            this.lookil.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lookil.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookil.Properties.NullText = "[Seçiniz...]";
            this.lookil.Size = new System.Drawing.Size(252, 20);
            this.lookil.StyleController = this.lcadres;
            this.lookil.TabIndex = 17;
            // 
            // lookulke
            // 
            this.lookulke.EnterMoveNextControl = true;
            this.lookulke.Location = new System.Drawing.Point(60, 322);
            this.lookulke.Name = "lookulke";
            this.lookulke.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lookulke.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookulke.Properties.NullText = "[Seçiniz...]";
            this.lookulke.Size = new System.Drawing.Size(252, 20);
            this.lookulke.StyleController = this.lcadres;
            this.lookulke.TabIndex = 16;
            // 
            // txtvdaire
            // 
            this.txtvdaire.Location = new System.Drawing.Point(60, 166);
            this.txtvdaire.Name = "txtvdaire";
            this.txtvdaire.Size = new System.Drawing.Size(252, 20);
            this.txtvdaire.StyleController = this.lcadres;
            this.txtvdaire.TabIndex = 15;
            // 
            // txtdaireno
            // 
            this.txtdaireno.Location = new System.Drawing.Point(60, 286);
            this.txtdaireno.Name = "txtdaireno";
            this.txtdaireno.Size = new System.Drawing.Size(252, 20);
            this.txtdaireno.StyleController = this.lcadres;
            this.txtdaireno.TabIndex = 13;
            // 
            // txtmah
            // 
            this.txtmah.Location = new System.Drawing.Point(60, 238);
            this.txtmah.Name = "txtmah";
            this.txtmah.Size = new System.Drawing.Size(252, 20);
            this.txtmah.StyleController = this.lcadres;
            this.txtmah.TabIndex = 11;
            // 
            // txtbinano
            // 
            this.txtbinano.Location = new System.Drawing.Point(211, 262);
            this.txtbinano.Name = "txtbinano";
            this.txtbinano.Size = new System.Drawing.Size(101, 20);
            this.txtbinano.StyleController = this.lcadres;
            this.txtbinano.TabIndex = 10;
            // 
            // txtbina
            // 
            this.txtbina.Location = new System.Drawing.Point(60, 262);
            this.txtbina.Name = "txtbina";
            this.txtbina.Size = new System.Drawing.Size(101, 20);
            this.txtbina.StyleController = this.lcadres;
            this.txtbina.TabIndex = 9;
            // 
            // txtcadde
            // 
            this.txtcadde.Location = new System.Drawing.Point(60, 190);
            this.txtcadde.Name = "txtcadde";
            this.txtcadde.Size = new System.Drawing.Size(252, 20);
            this.txtcadde.StyleController = this.lcadres;
            this.txtcadde.TabIndex = 8;
            // 
            // txtadres
            // 
            this.txtadres.Location = new System.Drawing.Point(60, 56);
            this.txtadres.Name = "txtadres";
            this.txtadres.Size = new System.Drawing.Size(252, 82);
            this.txtadres.StyleController = this.lcadres;
            this.txtadres.TabIndex = 6;
            // 
            // txtvkn
            // 
            this.txtvkn.Location = new System.Drawing.Point(211, 142);
            this.txtvkn.Name = "txtvkn";
            this.txtvkn.Size = new System.Drawing.Size(101, 20);
            this.txtvkn.StyleController = this.lcadres;
            this.txtvkn.TabIndex = 5;
            // 
            // txtunvan
            // 
            this.txtunvan.Location = new System.Drawing.Point(60, 35);
            this.txtunvan.Name = "txtunvan";
            this.txtunvan.Size = new System.Drawing.Size(252, 17);
            this.txtunvan.StyleController = this.lcadres;
            this.txtunvan.TabIndex = 4;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.lookilce;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 335);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(302, 24);
            this.layoutControlItem12.Text = "İlçe";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(43, 13);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtdaireno;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 251);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(116, 24);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(302, 36);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "Daire No";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(43, 13);
            // 
            // itemunvan
            // 
            this.itemunvan.Control = this.txtunvan;
            this.itemunvan.Location = new System.Drawing.Point(0, 0);
            this.itemunvan.MinSize = new System.Drawing.Size(80, 20);
            this.itemunvan.Name = "itemunvan";
            this.itemunvan.Size = new System.Drawing.Size(302, 21);
            this.itemunvan.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemunvan.Text = "Ünvan";
            this.itemunvan.TextSize = new System.Drawing.Size(43, 13);
            // 
            // itemvkn
            // 
            this.itemvkn.Control = this.txtvkn;
            this.itemvkn.Location = new System.Drawing.Point(151, 107);
            this.itemvkn.MinSize = new System.Drawing.Size(120, 24);
            this.itemvkn.Name = "itemvkn";
            this.itemvkn.Size = new System.Drawing.Size(151, 24);
            this.itemvkn.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemvkn.Text = "Vkn-Tckn";
            this.itemvkn.TextSize = new System.Drawing.Size(43, 13);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.lookulke;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 287);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(302, 24);
            this.layoutControlItem10.Text = "Ülke";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(43, 13);
            // 
            // itemvdaire
            // 
            this.itemvdaire.Control = this.txtvdaire;
            this.itemvdaire.Location = new System.Drawing.Point(0, 131);
            this.itemvdaire.MinSize = new System.Drawing.Size(120, 24);
            this.itemvdaire.Name = "itemvdaire";
            this.itemvdaire.Size = new System.Drawing.Size(302, 24);
            this.itemvdaire.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemvdaire.Text = "V.Dairesi";
            this.itemvdaire.TextSize = new System.Drawing.Size(43, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtadres;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 21);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(302, 86);
            this.layoutControlItem1.Text = "Adres";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(43, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtcadde;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 155);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(120, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(302, 48);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "Cadde";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(43, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtbina;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 227);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(120, 24);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(151, 24);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "Bina";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(43, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtmah;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 203);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(120, 24);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(302, 24);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "Mahalle";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(43, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtbinano;
            this.layoutControlItem5.Location = new System.Drawing.Point(151, 227);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(120, 24);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(151, 24);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "Bina No";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(43, 13);
            // 
            // itemverginotipi
            // 
            this.itemverginotipi.Control = this.txtvergitipi;
            this.itemverginotipi.Location = new System.Drawing.Point(0, 107);
            this.itemverginotipi.Name = "itemverginotipi";
            this.itemverginotipi.Size = new System.Drawing.Size(151, 24);
            this.itemverginotipi.Text = "Tipi";
            this.itemverginotipi.TextSize = new System.Drawing.Size(43, 13);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.lookil;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 311);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(100, 24);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(302, 24);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "İl";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(43, 13);
            // 
            // AdresUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lcadres);
            this.Name = "AdresUC";
            this.Size = new System.Drawing.Size(326, 404);
            ((System.ComponentModel.ISupportInitialize)(this.lcadres)).EndInit();
            this.lcadres.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtvergitipi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookilce.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookil.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookulke.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtvdaire.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdaireno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtmah.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtbinano.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtbina.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcadde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtadres.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtvkn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtunvan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemunvan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemvkn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemvdaire)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemverginotipi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl lcadres;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private MemoEditRenvivel txtunvan;
        private DevExpress.XtraLayout.LayoutControlItem itemunvan;
        private TextEditRenvivel txtvkn;
        private DevExpress.XtraLayout.LayoutControlItem itemvkn;
        private MemoEditRenvivel txtadres;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private TextEditRenvivel txtcadde;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private TextEditRenvivel txtbina;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private TextEditRenvivel txtbinano;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private TextEditRenvivel txtmah;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private TextEditRenvivel txtdaireno;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private TextEditRenvivel txtvdaire;
        private DevExpress.XtraLayout.LayoutControlItem itemvdaire;
        private LookUpEditRenvivel lookilce;
        private LookUpEditRenvivel lookil;
        private LookUpEditRenvivel lookulke;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private ComboBoxEditRenvivel txtvergitipi;
        private DevExpress.XtraLayout.LayoutControlItem itemverginotipi;
    }
}
