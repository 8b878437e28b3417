namespace Velrevex.Onburo
{
    partial class TestForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TestForm));
            this.ramtekoku = new System.Windows.Forms.Button();
            this.ramcokoku = new System.Windows.Forms.Button();
            this.paneltest1 = new System.Windows.Forms.Panel();
            this.button11 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.button4 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.okuyaztek = new System.Windows.Forms.Button();
            this.okuyazcoklu = new System.Windows.Forms.Button();
            this.srvtekoku = new System.Windows.Forms.Button();
            this.srvcokoku = new System.Windows.Forms.Button();
            this.paneltest2 = new System.Windows.Forms.Panel();
            this.button10 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.listeRackBaseUser1 = new Velrevex.Base.Components.ListeRackBaseUser();
            this.velrevexSimpleButton1 = new Velrevex.Base.Components.VelrevexSimpleButton();
            this.gelismisFiltre1 = new Velrevex.Base.Components.UserContol.GelismisFiltre();
            this.button6 = new System.Windows.Forms.Button();
            this.velrevexDataLayoutControl1 = new Velrevex.Base.Components.VelrevexDataLayoutControl();
            this.YetkiGrupKullanicilarPopupContainerEditRenvivel = new Velrevex.Base.Components.PopupContainerEditRenvivel();
            this.kullaniciBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForYetkiGrupKullanicilar = new DevExpress.XtraLayout.LayoutControlItem();
            this.button5 = new System.Windows.Forms.Button();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.button12 = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            this.paneltest1.SuspendLayout();
            this.paneltest2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.YetkiGrupKullanicilarPopupContainerEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kullaniciBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForYetkiGrupKullanicilar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // listBoxControl1
            // 
            this.listBoxControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.listBoxControl1.Size = new System.Drawing.Size(3, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 597);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.Size = new System.Drawing.Size(1301, 83);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Location = new System.Drawing.Point(3, 27);
            this.dockbtn_Container.Size = new System.Drawing.Size(1295, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(1295, 53);
            // 
            // ramtekoku
            // 
            this.ramtekoku.Location = new System.Drawing.Point(12, 12);
            this.ramtekoku.Name = "ramtekoku";
            this.ramtekoku.Size = new System.Drawing.Size(159, 30);
            this.ramtekoku.TabIndex = 0;
            this.ramtekoku.Text = "Ram'den oku ID İle";
            this.ramtekoku.UseVisualStyleBackColor = true;
            this.ramtekoku.Click += new System.EventHandler(this.ramtekoku_Click);
            // 
            // ramcokoku
            // 
            this.ramcokoku.Location = new System.Drawing.Point(12, 48);
            this.ramcokoku.Name = "ramcokoku";
            this.ramcokoku.Size = new System.Drawing.Size(159, 31);
            this.ramcokoku.TabIndex = 1;
            this.ramcokoku.Text = "Ram'den oku Predicate İle";
            this.ramcokoku.UseVisualStyleBackColor = true;
            this.ramcokoku.Click += new System.EventHandler(this.ramcokoku_Click);
            // 
            // paneltest1
            // 
            this.paneltest1.Controls.Add(this.button12);
            this.paneltest1.Controls.Add(this.button11);
            this.paneltest1.Controls.Add(this.button9);
            this.paneltest1.Controls.Add(this.button8);
            this.paneltest1.Controls.Add(this.simpleButton1);
            this.paneltest1.Controls.Add(this.richTextBox1);
            this.paneltest1.Controls.Add(this.button4);
            this.paneltest1.Controls.Add(this.button3);
            this.paneltest1.Controls.Add(this.button2);
            this.paneltest1.Controls.Add(this.button1);
            this.paneltest1.Controls.Add(this.okuyaztek);
            this.paneltest1.Controls.Add(this.okuyazcoklu);
            this.paneltest1.Controls.Add(this.srvtekoku);
            this.paneltest1.Controls.Add(this.srvcokoku);
            this.paneltest1.Controls.Add(this.ramtekoku);
            this.paneltest1.Controls.Add(this.ramcokoku);
            this.paneltest1.Dock = System.Windows.Forms.DockStyle.Left;
            this.paneltest1.Location = new System.Drawing.Point(0, 0);
            this.paneltest1.Name = "paneltest1";
            this.paneltest1.Size = new System.Drawing.Size(336, 597);
            this.paneltest1.TabIndex = 3;
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(190, 164);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(126, 30);
            this.button11.TabIndex = 14;
            this.button11.Text = "Webapi test";
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(186, 121);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(131, 31);
            this.button9.TabIndex = 13;
            this.button9.Text = "button9";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(187, 88);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(130, 26);
            this.button8.TabIndex = 12;
            this.button8.Text = "Asyasqller Test";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(186, 52);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(132, 23);
            this.simpleButton1.TabIndex = 11;
            this.simpleButton1.Text = "Boş Oda ver";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new System.Drawing.Point(13, 358);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(299, 117);
            this.richTextBox1.TabIndex = 10;
            this.richTextBox1.Text = "";
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(13, 320);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(152, 31);
            this.button4.TabIndex = 9;
            this.button4.Text = "test sql";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(13, 271);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(157, 21);
            this.button3.TabIndex = 8;
            this.button3.Text = "Predicate";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(186, 12);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(132, 27);
            this.button2.TabIndex = 7;
            this.button2.Text = "Grid Topla";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(12, 239);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(158, 25);
            this.button1.TabIndex = 6;
            this.button1.Text = "İncludela";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // okuyaztek
            // 
            this.okuyaztek.Location = new System.Drawing.Point(12, 158);
            this.okuyaztek.Name = "okuyaztek";
            this.okuyaztek.Size = new System.Drawing.Size(159, 30);
            this.okuyaztek.TabIndex = 4;
            this.okuyaztek.Text = "Srv'dan oku YAZ ID İle";
            this.okuyaztek.UseVisualStyleBackColor = true;
            this.okuyaztek.Click += new System.EventHandler(this.okuyaztek_Click);
            // 
            // okuyazcoklu
            // 
            this.okuyazcoklu.Location = new System.Drawing.Point(12, 194);
            this.okuyazcoklu.Name = "okuyazcoklu";
            this.okuyazcoklu.Size = new System.Drawing.Size(159, 31);
            this.okuyazcoklu.TabIndex = 5;
            this.okuyazcoklu.Text = "Srv'dan oku YAZ Predicate İle";
            this.okuyazcoklu.UseVisualStyleBackColor = true;
            // 
            // srvtekoku
            // 
            this.srvtekoku.Location = new System.Drawing.Point(12, 85);
            this.srvtekoku.Name = "srvtekoku";
            this.srvtekoku.Size = new System.Drawing.Size(159, 30);
            this.srvtekoku.TabIndex = 2;
            this.srvtekoku.Text = "Srv'dan oku ID İle";
            this.srvtekoku.UseVisualStyleBackColor = true;
            this.srvtekoku.Click += new System.EventHandler(this.srvtekoku_Click);
            // 
            // srvcokoku
            // 
            this.srvcokoku.Location = new System.Drawing.Point(12, 121);
            this.srvcokoku.Name = "srvcokoku";
            this.srvcokoku.Size = new System.Drawing.Size(159, 31);
            this.srvcokoku.TabIndex = 3;
            this.srvcokoku.Text = "Srv'dan oku Predicate İle";
            this.srvcokoku.UseVisualStyleBackColor = true;
            this.srvcokoku.Click += new System.EventHandler(this.srvcokoku_Click);
            // 
            // paneltest2
            // 
            this.paneltest2.Controls.Add(this.button10);
            this.paneltest2.Controls.Add(this.button7);
            this.paneltest2.Controls.Add(this.listeRackBaseUser1);
            this.paneltest2.Controls.Add(this.velrevexSimpleButton1);
            this.paneltest2.Controls.Add(this.gelismisFiltre1);
            this.paneltest2.Controls.Add(this.button6);
            this.paneltest2.Controls.Add(this.velrevexDataLayoutControl1);
            this.paneltest2.Controls.Add(this.button5);
            this.paneltest2.Controls.Add(this.gridControl1);
            this.paneltest2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneltest2.Location = new System.Drawing.Point(336, 0);
            this.paneltest2.Name = "paneltest2";
            this.paneltest2.Size = new System.Drawing.Size(965, 597);
            this.paneltest2.TabIndex = 4;
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(487, 483);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(75, 23);
            this.button10.TabIndex = 11;
            this.button10.Text = "test emre";
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(487, 562);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(75, 23);
            this.button7.TabIndex = 10;
            this.button7.Text = "entity_oku";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // listeRackBaseUser1
            // 
            this.listeRackBaseUser1.Gelenparam = null;
            this.listeRackBaseUser1.Gelentip = null;
            this.listeRackBaseUser1.Location = new System.Drawing.Point(517, 396);
            this.listeRackBaseUser1.Name = "listeRackBaseUser1";
            this.listeRackBaseUser1.Size = new System.Drawing.Size(435, 200);
            this.listeRackBaseUser1.TabIndex = 9;
            this.listeRackBaseUser1.TumbilbordIdLink = null;
            // 
            // velrevexSimpleButton1
            // 
            this.velrevexSimpleButton1.AlternateIslem = false;
            this.velrevexSimpleButton1.InterfaceId = 0;
            this.velrevexSimpleButton1.Location = new System.Drawing.Point(6, 654);
            this.velrevexSimpleButton1.Name = "velrevexSimpleButton1";
            this.velrevexSimpleButton1.Size = new System.Drawing.Size(137, 23);
            this.velrevexSimpleButton1.TabIndex = 8;
            this.velrevexSimpleButton1.TabloId = 0;
            this.velrevexSimpleButton1.Text = "SORGU BAS";
            this.velrevexSimpleButton1.Click += new System.EventHandler(this.velrevexSimpleButton1_Click);
            // 
            // gelismisFiltre1
            // 
            this.gelismisFiltre1.Location = new System.Drawing.Point(6, 320);
            this.gelismisFiltre1.Margin = new System.Windows.Forms.Padding(0);
            this.gelismisFiltre1.Name = "gelismisFiltre1";
            this.gelismisFiltre1.Size = new System.Drawing.Size(463, 331);
            this.gelismisFiltre1.TabIndex = 7;
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(551, 396);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(257, 28);
            this.button6.TabIndex = 6;
            this.button6.Text = "KAydet";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.YetkiGrupKullanicilarPopupContainerEditRenvivel);
            this.velrevexDataLayoutControl1.DataSource = this.kullaniciBindingSource;
            this.velrevexDataLayoutControl1.Location = new System.Drawing.Point(534, 85);
            this.velrevexDataLayoutControl1.Name = "velrevexDataLayoutControl1";
            this.velrevexDataLayoutControl1.Root = this.Root;
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(418, 305);
            this.velrevexDataLayoutControl1.TabIndex = 5;
            this.velrevexDataLayoutControl1.Text = "velrevexDataLayoutControl1";
            // 
            // YetkiGrupKullanicilarPopupContainerEditRenvivel
            // 
            this.YetkiGrupKullanicilarPopupContainerEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("DataSource", this.kullaniciBindingSource, "YetkiGrupKullanicilar", true));
            this.YetkiGrupKullanicilarPopupContainerEditRenvivel.DataSource = null;
            this.YetkiGrupKullanicilarPopupContainerEditRenvivel.Location = new System.Drawing.Point(116, 12);
            this.YetkiGrupKullanicilarPopupContainerEditRenvivel.Name = "YetkiGrupKullanicilarPopupContainerEditRenvivel";
            this.YetkiGrupKullanicilarPopupContainerEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.YetkiGrupKullanicilarPopupContainerEditRenvivel.Properties.ShowPopupCloseButton = false;
            this.YetkiGrupKullanicilarPopupContainerEditRenvivel.Size = new System.Drawing.Size(290, 20);
            this.YetkiGrupKullanicilarPopupContainerEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.YetkiGrupKullanicilarPopupContainerEditRenvivel.TabIndex = 4;
            // 
            // kullaniciBindingSource
            // 
            this.kullaniciBindingSource.DataSource = typeof(Velrevex.Data.Model.Ortak.Kullanici);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(418, 305);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForYetkiGrupKullanicilar});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(398, 285);
            // 
            // ItemForYetkiGrupKullanicilar
            // 
            this.ItemForYetkiGrupKullanicilar.Control = this.YetkiGrupKullanicilarPopupContainerEditRenvivel;
            this.ItemForYetkiGrupKullanicilar.Location = new System.Drawing.Point(0, 0);
            this.ItemForYetkiGrupKullanicilar.Name = "ItemForYetkiGrupKullanicilar";
            this.ItemForYetkiGrupKullanicilar.Size = new System.Drawing.Size(398, 285);
            this.ItemForYetkiGrupKullanicilar.Text = "Yetki Grup Kullanicilar";
            this.ItemForYetkiGrupKullanicilar.TextSize = new System.Drawing.Size(101, 13);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(563, 28);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(230, 26);
            this.button5.TabIndex = 4;
            this.button5.Text = "button5";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(534, 307);
            this.gridControl1.TabIndex = 3;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            // 
            // button12
            // 
            this.button12.Location = new System.Drawing.Point(190, 200);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(131, 31);
            this.button12.TabIndex = 15;
            this.button12.Text = "EfaturaNoGuncelle";
            this.button12.UseVisualStyleBackColor = true;
            this.button12.Click += new System.EventHandler(this.button12_Click);
            // 
            // TestForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1301, 680);
            this.Controls.Add(this.paneltest2);
            this.Controls.Add(this.paneltest1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("TestForm.IconOptions.Icon")));
            this.Name = "TestForm";
            this.Text = "TestForm";
            this.Controls.SetChildIndex(this.dockbtn, 0);
            this.Controls.SetChildIndex(this.paneltest1, 0);
            this.Controls.SetChildIndex(this.paneltest2, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            this.paneltest1.ResumeLayout(false);
            this.paneltest2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.YetkiGrupKullanicilarPopupContainerEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kullaniciBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForYetkiGrupKullanicilar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button ramtekoku;
        private System.Windows.Forms.Button ramcokoku;
        private System.Windows.Forms.Panel paneltest1;
        private System.Windows.Forms.Panel paneltest2;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.Button srvtekoku;
        private System.Windows.Forms.Button srvcokoku;
        private System.Windows.Forms.Button okuyaztek;
        private System.Windows.Forms.Button okuyazcoklu;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.Button button5;
        private Velrevex.Base.Components.VelrevexDataLayoutControl velrevexDataLayoutControl1;
        private System.Windows.Forms.BindingSource kullaniciBindingSource;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private Velrevex.Base.Components.PopupContainerEditRenvivel YetkiGrupKullanicilarPopupContainerEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForYetkiGrupKullanicilar;
        private System.Windows.Forms.Button button6;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private Velrevex.Base.Components.VelrevexSimpleButton velrevexSimpleButton1;
        private Velrevex.Base.Components.UserContol.GelismisFiltre gelismisFiltre1;
        private Velrevex.Base.Components.ListeRackBaseUser listeRackBaseUser1;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Button button12;
    }
}
