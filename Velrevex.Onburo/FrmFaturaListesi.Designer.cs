using Velrevex.Base.Components;

namespace Velrevex.Onburo
{
    partial class FrmFaturaListesi
    {
        // The designer part of the invoice list: the filter panel docked on the left (list type,
        // date option, credit and invoice dates, reference, agency, the proforma date ranges and
        // the buttons) and the grid panel that fills the rest.
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.velrevexDataLayoutControl2 = new VelrevexDataLayoutControl();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.proformagrp = new DevExpress.XtraLayout.LayoutControlGroup();
            this.listetip = new ComboBoxEditRenvivel();
            this.cbsecenek = new ComboBoxEditRenvivel();
            this.girisbaslangic = new DateEditRenvivel();
            this.dateEditRenvivel1 = new DateEditRenvivel();
            this.fattarih = new DateEditRenvivel();
            this.lkpref = new LookUpEditRenvivel();
            this.listeacenta = new PopupContainerEditRenvivel();
            this.girisbastar = new VelrevexDateEdit();
            this.girisbittar = new VelrevexDateEdit();
            this.cikisbastar = new VelrevexDateEdit();
            this.cikisbittar = new VelrevexDateEdit();
            this.cbgiriscikisayir = new CheckEditRenvivel();
            this.cbebayir = new CheckEditRenvivel();
            this.btnhazirla = new VelrevexSimpleButton();
            this.btnfaturakes = new VelrevexSimpleButton();
            this.btnozetliste = new VelrevexSimpleButton();
            this.pb = new DevExpress.XtraEditors.ProgressBarControl();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.cbtip = new DevExpress.XtraLayout.LayoutControlItem();
            this.dtbas = new DevExpress.XtraLayout.LayoutControlItem();
            this.dtbit = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemref = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.panel2 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl2)).BeginInit();
            this.SuspendLayout();
            // 
            // editors
            // 
            this.listetip.Properties.Items.AddRange(new object[] { "Acente Faturaları", "Bütün Faturalar", "Bavel Faturaları", "Pegas Faturaları" });
            this.listetip.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.listetip.SelectedIndex = 0;
            this.cbsecenek.Properties.Items.AddRange(new object[] { "Tek Gün", "Tarih Aralığı" });
            this.cbsecenek.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbsecenek.SelectedIndex = 0;
            this.cbgiriscikisayir.Properties.Caption = "Giriş / Çıkış Ayır";
            this.cbebayir.Properties.Caption = "EB Ayır";
            this.btnhazirla.Text = "Hazırla";
            this.btnfaturakes.Text = "Fatura Kes";
            this.btnozetliste.Text = "Özet Liste";
            this.velrevexDataLayoutControl2.Controls.Add(this.listetip);
            this.velrevexDataLayoutControl2.Controls.Add(this.cbsecenek);
            this.velrevexDataLayoutControl2.Controls.Add(this.girisbaslangic);
            this.velrevexDataLayoutControl2.Controls.Add(this.dateEditRenvivel1);
            this.velrevexDataLayoutControl2.Controls.Add(this.fattarih);
            this.velrevexDataLayoutControl2.Controls.Add(this.lkpref);
            this.velrevexDataLayoutControl2.Controls.Add(this.listeacenta);
            this.velrevexDataLayoutControl2.Controls.Add(this.girisbastar);
            this.velrevexDataLayoutControl2.Controls.Add(this.girisbittar);
            this.velrevexDataLayoutControl2.Controls.Add(this.cikisbastar);
            this.velrevexDataLayoutControl2.Controls.Add(this.cikisbittar);
            this.velrevexDataLayoutControl2.Controls.Add(this.cbgiriscikisayir);
            this.velrevexDataLayoutControl2.Controls.Add(this.cbebayir);
            this.velrevexDataLayoutControl2.Controls.Add(this.btnhazirla);
            this.velrevexDataLayoutControl2.Controls.Add(this.btnfaturakes);
            this.velrevexDataLayoutControl2.Controls.Add(this.btnozetliste);
            this.velrevexDataLayoutControl2.Controls.Add(this.pb);
            this.velrevexDataLayoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl2.Name = "velrevexDataLayoutControl2";
            this.velrevexDataLayoutControl2.Root = this.layoutControlGroup2;
            // 
            // layout items
            // 
            this.layoutControlItem12.Control = this.listetip;
            this.layoutControlItem12.Text = "Liste Tipi";
            this.cbtip.Control = this.cbsecenek;
            this.cbtip.Text = "Seçenek";
            this.dtbas.Control = this.girisbaslangic;
            this.dtbas.Text = "Kredi Tarihi";
            this.dtbit.Control = this.dateEditRenvivel1;
            this.dtbit.Text = "Bitiş Tarihi";
            this.dtbit.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem13.Control = this.fattarih;
            this.layoutControlItem13.Text = "Fatura Tarihi";
            this.itemref.Control = this.lkpref;
            this.itemref.Text = "Referans";
            this.itemref.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem6.Control = this.listeacenta;
            this.layoutControlItem6.Text = "Acenta";
            this.layoutControlItem8.Control = this.girisbastar;
            this.layoutControlItem8.Text = "Giriş Başlangıç";
            this.layoutControlItem9.Control = this.girisbittar;
            this.layoutControlItem9.Text = "Giriş Bitiş";
            this.layoutControlItem10.Control = this.cikisbastar;
            this.layoutControlItem10.Text = "Çıkış Başlangıç";
            this.layoutControlItem11.Control = this.cikisbittar;
            this.layoutControlItem11.Text = "Çıkış Bitiş";
            this.layoutControlItem7.Control = this.cbgiriscikisayir;
            this.layoutControlItem7.TextVisible = false;
            this.layoutControlItem1.Control = this.cbebayir;
            this.layoutControlItem1.TextVisible = false;
            this.layoutControlItem4.Control = this.btnhazirla;
            this.layoutControlItem4.TextVisible = false;
            this.layoutControlItem3.Control = this.btnfaturakes;
            this.layoutControlItem3.TextVisible = false;
            this.layoutControlItem14.Control = this.btnozetliste;
            this.layoutControlItem14.TextVisible = false;
            this.layoutControlItem5.Control = this.pb;
            this.layoutControlItem5.TextVisible = false;
            this.proformagrp.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem8, this.layoutControlItem9, this.layoutControlItem10, this.layoutControlItem11,
                this.layoutControlItem7, this.layoutControlItem1 });
            this.proformagrp.Text = "Proforma";
            this.proformagrp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem12, this.cbtip, this.dtbas, this.dtbit, this.layoutControlItem13, this.itemref,
                this.layoutControlItem6, this.proformagrp, this.layoutControlItem4, this.layoutControlItem3,
                this.layoutControlItem14, this.layoutControlItem5, this.emptySpaceItem1 });
            this.layoutControlGroup3.Text = "Filtre";
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlGroup3 });
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // dockManager1 / dockPanel1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] { this.dockPanel1 });
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Size = new System.Drawing.Size(260, 600);
            this.dockPanel1.Text = "Filtre";
            this.dockPanel1_Container.Controls.Add(this.velrevexDataLayoutControl2);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            // 
            // groupControl1 / panel2: the grid
            // 
            this.groupControl1.Controls.Add(this.panel2);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Text = "Faturalar";
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Name = "panel2";
            // 
            // FrmFaturaListesi
            // 
            this.ClientSize = new System.Drawing.Size(1100, 650);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.dockPanel1);
            this.Name = "FrmFaturaListesi";
            this.Text = "Fatura Listesi";
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
