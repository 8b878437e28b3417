using System;
using System.Linq;

namespace Velrevex.Onburo
{
    public class FrmOzelIslemler : Velrevex.Base.Forms.BaseForm
    {
        string mesaj;

        System.DateTime onbDefaultDate;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private Velrevex.Base.Components.VelrevexDataLayoutControl velrevexDataLayoutControl1;
        private Velrevex.Base.Components.VelrevexSimpleButton otoProformaBtn;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraBars.Navigation.NavigationPane navigationPane1;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage1;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage2;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage3;
        private Velrevex.Base.Components.VelrevexDataLayoutControl velrevexDataLayoutControl2;
        private Velrevex.Base.Components.VelrevexDataLayoutControl velrevexDataLayoutControl3;
        private Velrevex.Base.Components.VelrevexSimpleButton upgradeBtn;
        private Velrevex.Base.Components.VelrevexSimpleButton odemeHatirlatmaBtn;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        Velrevex.Base.Components.DateEditRenvivel otoProformaDateEditRenvivel;
        Velrevex.Base.Components.DateEditRenvivel upgradeDateEditRenvivel;
        Velrevex.Base.Components.DateEditRenvivel odemeDateEditRenvivel;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private Velrevex.Base.Components.PopupContainerEditRenvivel popAcenta;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private Velrevex.Base.Components.MemoEditRenvivel memoUyari;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private Velrevex.Base.Components.CheckEditRenvivel chckTest;
        private Velrevex.Base.Components.TextEditRenvivel txtTestMail;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private Velrevex.Base.Components.TextEditRenvivel txtTestMailUpg;
        private Velrevex.Base.Components.CheckEditRenvivel chckTestUpg;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private System.ComponentModel.IContainer components = null;

        public FrmOzelIslemler()
        {
            InitializeComponent();
            this.Load += FrmOzelIslemler_Load;
        }

        private void FrmOzelIslemler_Load(object sender, System.EventArgs e)
        {
            

            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;

            otoProformaBtn.Click += OtoProformaBtn_Click;
            upgradeBtn.Click += UpgradeBtn_Click;
            odemeHatirlatmaBtn.Click += OdemeHatirlatmaBtn_Click;

            dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;

            navigationPane1.StateChanging += NavigationPane1_StateChanging;

            var paramOnbDefaultDate = Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Ortak.OnbParam>(x => x.Silinmis == false && x.Parametre == Velrevex.Interface.OnbParamTip.onburoDefaultTarih).FirstOrDefault();
            if (paramOnbDefaultDate != null)
                onbDefaultDate = Convert.ToDateTime(paramOnbDefaultDate.Deger);

            otoProformaDateEditRenvivel.EditValue = onbDefaultDate;
            upgradeDateEditRenvivel.EditValue = onbDefaultDate;
            odemeDateEditRenvivel.EditValue = onbDefaultDate;
            memoUyari.ReadOnly = true;
            memoUyari.Properties.AllowHtmlDraw= DevExpress.Utils.DefaultBoolean.True;
            popAcenta.Properties.dsyukle<Data.Model.Onburo.Acenta>();

        }

        private void NavigationPane1_StateChanging(object sender, DevExpress.XtraBars.Navigation.StateChangingEventArgs e)
        {
            e.Cancel = true;
        }

        private void OdemeHatirlatmaBtn_Click(object sender, System.EventArgs e)
        {
            var SeciliTarih = odemeDateEditRenvivel.EditValue;
            if (SeciliTarih == null)
            {
                Velrevex.Interface.GenelStaticler.UserMessages.MesajVer("Gönderim İçin Tarih Seçilmesi Zorunludur");
                return;
            }
            Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other.OdemeHatirlatmaServisi odemeHatirlatmaServisi = new Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other.OdemeHatirlatmaServisi();
            odemeHatirlatmaServisi.OdemeHatirlatma(new System.DateTime?(Convert.ToDateTime(SeciliTarih)));
        }

        private void UpgradeBtn_Click(object sender, System.EventArgs e)
        {
            Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other.OtoUpgradeServisi otoUpgradeServisi = new Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other.OtoUpgradeServisi();
            if (chckTestUpg.Checked == true)
            {
                otoUpgradeServisi.testMail = txtTestMailUpg.Text;
            }
            var SeciliTarih = upgradeDateEditRenvivel.EditValue;
            if (SeciliTarih == null)
            {
                Velrevex.Interface.GenelStaticler.UserMessages.MesajVer("Gönderim İçin Tarih Seçilmesi Zorunludur");
                return;
            }
            var cal = otoUpgradeServisi.UpgradeMailGonder(new System.DateTime?(Convert.ToDateTime(SeciliTarih)));
            if (cal == true)
                Velrevex.Interface.GenelStaticler.UserMessages.MesajVer("Mail Gönderidil!");
            else
                Velrevex.Interface.GenelStaticler.UserMessages.MesajVer("Mail GÖNDERİLEMEDİ!"); ;
        }

        private void OtoProformaBtn_Click(object sender, System.EventArgs e)
        {
            System.ComponentModel.BackgroundWorker back4ground = new System.ComponentModel.BackgroundWorker();
            back4ground.DoWork += BackWorker_DoWorkPosting;
            back4ground.RunWorkerCompleted += BackWorker_RunWorkerCompletedPosting;
            back4ground.RunWorkerAsync();
        }


        private void BackWorker_DoWorkPosting(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            object SeciliTarih = null;
            Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other.OtoProformaServisi otoProforma = null;
            this.Invoke(new System.Action(() =>
            {
                SeciliTarih = otoProformaDateEditRenvivel.EditValue;
                if (SeciliTarih == null)
                {
                    Velrevex.Interface.GenelStaticler.UserMessages.MesajVer("Gönderim İçin Tarih Seçilmesi Zorunludur");
                    return;
                }
                otoProformaBtn.Enabled = false;
                otoProforma = new Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other.OtoProformaServisi();
                if (chckTest.Checked == true)
                {
                    otoProforma.testMail = txtTestMail.Text;
                }
                DateTime myDate = System.DateTime.Now;
                memoUyari.Text = "Proforma Gönderim İşlemi Yapılmaktadır.\nLütfen İşlem Bitene Kadar Çalışma Ekranı Kapatmayınız."+ myDate.ToLongTimeString() ;
                memoUyari.Refresh();
                var listAcenta = popAcenta.Properties.SeciliListeIdList();
                if (listAcenta.Count > 0)
                {
                    otoProforma.secAcenta = listAcenta;
                }
            }));
            if (SeciliTarih == null)
                return;
            otoProforma.ProformaGonder(new DateTime?(Convert.ToDateTime(SeciliTarih)));
            mesaj = otoProforma.sendMailMesaj;
        }
        private void BackWorker_RunWorkerCompletedPosting(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            otoProformaBtn.Enabled = true;
            if (e.Error != null)
            {
                memoUyari.Text = "İşlem Tamamlanamadı..." + System.DateTime.Now.ToLongTimeString() + "\r\n" + e.Error.Message;
                memoUyari.Refresh();
                return;
            }
            System.Threading.Thread.Sleep(1000);
            DateTime myDate = System.DateTime.Now;
            memoUyari.Text = "İşlem Tamamlandı..." + myDate.ToLongTimeString() +"\r\n"+ mesaj;
            memoUyari.Refresh();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOzelIslemler));
            navigationPane1 = new DevExpress.XtraBars.Navigation.NavigationPane();
            navigationPage1 = new DevExpress.XtraBars.Navigation.NavigationPage();
            velrevexDataLayoutControl1 = new Velrevex.Base.Components.VelrevexDataLayoutControl();
            chckTest = new Velrevex.Base.Components.CheckEditRenvivel();
            txtTestMail = new Velrevex.Base.Components.TextEditRenvivel();
            memoUyari = new Velrevex.Base.Components.MemoEditRenvivel();
            popAcenta = new Velrevex.Base.Components.PopupContainerEditRenvivel();
            otoProformaBtn = new Velrevex.Base.Components.VelrevexSimpleButton();
            otoProformaDateEditRenvivel = new Velrevex.Base.Components.DateEditRenvivel();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            navigationPage2 = new DevExpress.XtraBars.Navigation.NavigationPage();
            velrevexDataLayoutControl2 = new Velrevex.Base.Components.VelrevexDataLayoutControl();
            upgradeBtn = new Velrevex.Base.Components.VelrevexSimpleButton();
            upgradeDateEditRenvivel = new Velrevex.Base.Components.DateEditRenvivel();
            txtTestMailUpg = new Velrevex.Base.Components.TextEditRenvivel();
            chckTestUpg = new Velrevex.Base.Components.CheckEditRenvivel();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            navigationPage3 = new DevExpress.XtraBars.Navigation.NavigationPage();
            velrevexDataLayoutControl3 = new Velrevex.Base.Components.VelrevexDataLayoutControl();
            odemeDateEditRenvivel = new Velrevex.Base.Components.DateEditRenvivel();
            odemeHatirlatmaBtn = new Velrevex.Base.Components.VelrevexSimpleButton();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)listBoxControl1).BeginInit();
            dockbtn.SuspendLayout();
            dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)navigationPane1).BeginInit();
            navigationPane1.SuspendLayout();
            navigationPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)velrevexDataLayoutControl1).BeginInit();
            velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chckTest.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtTestMail.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)memoUyari.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)popAcenta.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)otoProformaDateEditRenvivel.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)otoProformaDateEditRenvivel.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem8).BeginInit();
            navigationPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)velrevexDataLayoutControl2).BeginInit();
            velrevexDataLayoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)upgradeDateEditRenvivel.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)upgradeDateEditRenvivel.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtTestMailUpg.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chckTestUpg.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).BeginInit();
            navigationPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)velrevexDataLayoutControl3).BeginInit();
            velrevexDataLayoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)odemeDateEditRenvivel.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)odemeDateEditRenvivel.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem6).BeginInit();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.Controls.SetChildIndex(listBoxControl1, 0);
            // 
            // listBoxControl1
            // 
            listBoxControl1.Size = new System.Drawing.Size(3, 0);
            // 
            // dockbtn
            // 
            dockbtn.Location = new System.Drawing.Point(5, 412);
            dockbtn.Options.AllowFloating = false;
            dockbtn.Options.ShowAutoHideButton = false;
            dockbtn.Options.ShowCloseButton = false;
            dockbtn.OriginalSize = new System.Drawing.Size(200, 33);
            dockbtn.Size = new System.Drawing.Size(833, 33);
            // 
            // dockbtn_Container
            // 
            dockbtn_Container.Location = new System.Drawing.Point(3, 27);
            dockbtn_Container.Size = new System.Drawing.Size(827, 3);
            // 
            // funcButon1
            // 
            funcButon1.Size = new System.Drawing.Size(827, 3);
            // 
            // navigationPane1
            // 
            navigationPane1.Controls.Add(navigationPage1);
            navigationPane1.Controls.Add(navigationPage2);
            navigationPane1.Controls.Add(navigationPage3);
            navigationPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            navigationPane1.Location = new System.Drawing.Point(5, 5);
            navigationPane1.Name = "navigationPane1";
            navigationPane1.Padding = new System.Windows.Forms.Padding(3);
            navigationPane1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] { navigationPage1, navigationPage2, navigationPage3 });
            navigationPane1.RegularSize = new System.Drawing.Size(833, 407);
            navigationPane1.SelectedPage = navigationPage1;
            navigationPane1.Size = new System.Drawing.Size(833, 407);
            navigationPane1.TabIndex = 2;
            // 
            // navigationPage1
            // 
            navigationPage1.Caption = "Proforma Mail Gönder";
            navigationPage1.Controls.Add(velrevexDataLayoutControl1);
            navigationPage1.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("navigationPage1.ImageOptions.Image");
            navigationPage1.Name = "navigationPage1";
            navigationPage1.Properties.ShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.ImageAndText;
            navigationPage1.Size = new System.Drawing.Size(615, 334);
            // 
            // velrevexDataLayoutControl1
            // 
            velrevexDataLayoutControl1.Controls.Add(chckTest);
            velrevexDataLayoutControl1.Controls.Add(txtTestMail);
            velrevexDataLayoutControl1.Controls.Add(memoUyari);
            velrevexDataLayoutControl1.Controls.Add(popAcenta);
            velrevexDataLayoutControl1.Controls.Add(otoProformaBtn);
            velrevexDataLayoutControl1.Controls.Add(otoProformaDateEditRenvivel);
            velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            velrevexDataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            velrevexDataLayoutControl1.Name = "velrevexDataLayoutControl1";
            velrevexDataLayoutControl1.Root = Root;
            velrevexDataLayoutControl1.Size = new System.Drawing.Size(615, 334);
            velrevexDataLayoutControl1.TabIndex = 0;
            velrevexDataLayoutControl1.Text = "velrevexDataLayoutControl1";
            // 
            // chckTest
            // 
            chckTest.Location = new System.Drawing.Point(65, 60);
            chckTest.Name = "chckTest";
            chckTest.Properties.Caption = "Test Mail Gönder";
            chckTest.Size = new System.Drawing.Size(538, 20);
            chckTest.StyleController = velrevexDataLayoutControl1;
            chckTest.TabIndex = 11;
            // 
            // txtTestMail
            // 
            txtTestMail.Location = new System.Drawing.Point(67, 84);
            txtTestMail.Name = "txtTestMail";
            txtTestMail.Size = new System.Drawing.Size(341, 20);
            txtTestMail.StyleController = velrevexDataLayoutControl1;
            txtTestMail.TabIndex = 10;
            // 
            // memoUyari
            // 
            memoUyari.Location = new System.Drawing.Point(12, 154);
            memoUyari.Name = "memoUyari";
            memoUyari.Size = new System.Drawing.Size(591, 168);
            memoUyari.StyleController = velrevexDataLayoutControl1;
            memoUyari.TabIndex = 9;
            // 
            // popAcenta
            // 
            popAcenta.DataSource = null;
            popAcenta.Location = new System.Drawing.Point(67, 36);
            popAcenta.Name = "popAcenta";
            popAcenta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            popAcenta.Properties.ShowPopupCloseButton = false;
            popAcenta.Size = new System.Drawing.Size(341, 20);
            popAcenta.StyleController = velrevexDataLayoutControl1;
            popAcenta.TabIndex = 8;
            // 
            // otoProformaBtn
            // 
            otoProformaBtn.AlternateIslem = false;
            otoProformaBtn.ButonActionIzin = null;
            otoProformaBtn.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("otoProformaBtn.ImageOptions.Image");
            otoProformaBtn.InterfaceId = 0;
            otoProformaBtn.layoutitem = null;
            otoProformaBtn.Location = new System.Drawing.Point(65, 118);
            otoProformaBtn.Name = "otoProformaBtn";
            otoProformaBtn.Size = new System.Drawing.Size(143, 22);
            otoProformaBtn.StyleController = velrevexDataLayoutControl1;
            otoProformaBtn.TabIndex = 5;
            otoProformaBtn.TabloId = 0;
            otoProformaBtn.Text = "Proforma Mail Gönder";
            // 
            // otoProformaDateEditRenvivel
            // 
            otoProformaDateEditRenvivel.EditValue = null;
            otoProformaDateEditRenvivel.Location = new System.Drawing.Point(67, 12);
            otoProformaDateEditRenvivel.Name = "otoProformaDateEditRenvivel";
            otoProformaDateEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            otoProformaDateEditRenvivel.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            otoProformaDateEditRenvivel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            otoProformaDateEditRenvivel.Size = new System.Drawing.Size(141, 20);
            otoProformaDateEditRenvivel.StyleController = velrevexDataLayoutControl1;
            otoProformaDateEditRenvivel.TabIndex = 4;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, layoutControlItem2, emptySpaceItem2, layoutControlItem9, layoutControlItem5, layoutControlItem8, layoutControlItem10, emptySpaceItem8 });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(615, 334);
            Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = otoProformaDateEditRenvivel;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.MaxSize = new System.Drawing.Size(200, 24);
            layoutControlItem1.MinSize = new System.Drawing.Size(100, 24);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(595, 24);
            layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem1.Text = "Tarih : ";
            layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Left;
            layoutControlItem1.TextSize = new System.Drawing.Size(50, 13);
            layoutControlItem1.TextToControlDistance = 5;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = otoProformaBtn;
            layoutControlItem2.Location = new System.Drawing.Point(0, 106);
            layoutControlItem2.MaxSize = new System.Drawing.Size(200, 26);
            layoutControlItem2.MinSize = new System.Drawing.Size(200, 26);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(55, 2, 2, 2);
            layoutControlItem2.Size = new System.Drawing.Size(595, 26);
            layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.Location = new System.Drawing.Point(0, 96);
            emptySpaceItem2.MaxSize = new System.Drawing.Size(328, 10);
            emptySpaceItem2.MinSize = new System.Drawing.Size(328, 10);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(595, 10);
            emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem9
            // 
            layoutControlItem9.Control = popAcenta;
            layoutControlItem9.Location = new System.Drawing.Point(0, 24);
            layoutControlItem9.MaxSize = new System.Drawing.Size(400, 24);
            layoutControlItem9.MinSize = new System.Drawing.Size(400, 24);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.Size = new System.Drawing.Size(595, 24);
            layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem9.Text = "Acenta :";
            layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem9.TextSize = new System.Drawing.Size(50, 13);
            layoutControlItem9.TextToControlDistance = 5;
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = memoUyari;
            layoutControlItem5.Location = new System.Drawing.Point(0, 142);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(595, 172);
            layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = txtTestMail;
            layoutControlItem8.Location = new System.Drawing.Point(0, 72);
            layoutControlItem8.MaxSize = new System.Drawing.Size(400, 24);
            layoutControlItem8.MinSize = new System.Drawing.Size(400, 24);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new System.Drawing.Size(595, 24);
            layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem8.Text = "Test Mail";
            layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem8.TextSize = new System.Drawing.Size(50, 20);
            layoutControlItem8.TextToControlDistance = 5;
            // 
            // layoutControlItem10
            // 
            layoutControlItem10.Control = chckTest;
            layoutControlItem10.Location = new System.Drawing.Point(0, 48);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.Padding = new DevExpress.XtraLayout.Utils.Padding(55, 2, 2, 2);
            layoutControlItem10.Size = new System.Drawing.Size(595, 24);
            layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem10.TextVisible = false;
            // 
            // emptySpaceItem8
            // 
            emptySpaceItem8.AllowHotTrack = false;
            emptySpaceItem8.Location = new System.Drawing.Point(0, 132);
            emptySpaceItem8.Name = "emptySpaceItem8";
            emptySpaceItem8.Size = new System.Drawing.Size(595, 10);
            emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // navigationPage2
            // 
            navigationPage2.Caption = "Upgrade Mail Gönder";
            navigationPage2.Controls.Add(velrevexDataLayoutControl2);
            navigationPage2.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("navigationPage2.ImageOptions.Image");
            navigationPage2.Name = "navigationPage2";
            navigationPage2.Properties.ShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.ImageAndText;
            navigationPage2.Size = new System.Drawing.Size(615, 334);
            // 
            // velrevexDataLayoutControl2
            // 
            velrevexDataLayoutControl2.Controls.Add(upgradeBtn);
            velrevexDataLayoutControl2.Controls.Add(upgradeDateEditRenvivel);
            velrevexDataLayoutControl2.Controls.Add(txtTestMailUpg);
            velrevexDataLayoutControl2.Controls.Add(chckTestUpg);
            velrevexDataLayoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            velrevexDataLayoutControl2.Location = new System.Drawing.Point(0, 0);
            velrevexDataLayoutControl2.Name = "velrevexDataLayoutControl2";
            velrevexDataLayoutControl2.Root = layoutControlGroup1;
            velrevexDataLayoutControl2.Size = new System.Drawing.Size(615, 334);
            velrevexDataLayoutControl2.TabIndex = 1;
            velrevexDataLayoutControl2.Text = "velrevexDataLayoutControl2";
            // 
            // upgradeBtn
            // 
            upgradeBtn.AlternateIslem = false;
            upgradeBtn.ButonActionIzin = null;
            upgradeBtn.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("upgradeBtn.ImageOptions.Image");
            upgradeBtn.InterfaceId = 0;
            upgradeBtn.layoutitem = null;
            upgradeBtn.Location = new System.Drawing.Point(12, 94);
            upgradeBtn.Name = "upgradeBtn";
            upgradeBtn.Size = new System.Drawing.Size(146, 22);
            upgradeBtn.StyleController = velrevexDataLayoutControl2;
            upgradeBtn.TabIndex = 5;
            upgradeBtn.TabloId = 0;
            upgradeBtn.Text = "Upgrade Mail Gönder";
            // 
            // upgradeDateEditRenvivel
            // 
            upgradeDateEditRenvivel.EditValue = null;
            upgradeDateEditRenvivel.Location = new System.Drawing.Point(67, 12);
            upgradeDateEditRenvivel.Name = "upgradeDateEditRenvivel";
            upgradeDateEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            upgradeDateEditRenvivel.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            upgradeDateEditRenvivel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            upgradeDateEditRenvivel.Size = new System.Drawing.Size(111, 20);
            upgradeDateEditRenvivel.StyleController = velrevexDataLayoutControl2;
            upgradeDateEditRenvivel.TabIndex = 4;
            // 
            // txtTestMailUpg
            // 
            txtTestMailUpg.Location = new System.Drawing.Point(67, 60);
            txtTestMailUpg.Name = "txtTestMailUpg";
            txtTestMailUpg.Size = new System.Drawing.Size(341, 20);
            txtTestMailUpg.StyleController = velrevexDataLayoutControl2;
            txtTestMailUpg.TabIndex = 10;
            // 
            // chckTestUpg
            // 
            chckTestUpg.Location = new System.Drawing.Point(65, 36);
            chckTestUpg.Name = "chckTestUpg";
            chckTestUpg.Properties.Caption = "Test Mail Gönder";
            chckTestUpg.Size = new System.Drawing.Size(538, 20);
            chckTestUpg.StyleController = velrevexDataLayoutControl2;
            chckTestUpg.TabIndex = 11;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem3, layoutControlItem4, emptySpaceItem3, emptySpaceItem4, layoutControlItem12, layoutControlItem11 });
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Size = new System.Drawing.Size(615, 334);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = upgradeDateEditRenvivel;
            layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            layoutControlItem3.MaxSize = new System.Drawing.Size(170, 24);
            layoutControlItem3.MinSize = new System.Drawing.Size(100, 24);
            layoutControlItem3.Name = "layoutControlItem1";
            layoutControlItem3.Size = new System.Drawing.Size(595, 24);
            layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem3.Text = "Tarih : ";
            layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Left;
            layoutControlItem3.TextSize = new System.Drawing.Size(50, 13);
            layoutControlItem3.TextToControlDistance = 5;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = upgradeBtn;
            layoutControlItem4.Location = new System.Drawing.Point(0, 82);
            layoutControlItem4.MaxSize = new System.Drawing.Size(150, 26);
            layoutControlItem4.MinSize = new System.Drawing.Size(130, 26);
            layoutControlItem4.Name = "layoutControlItem2";
            layoutControlItem4.Size = new System.Drawing.Size(595, 26);
            layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.AllowHotTrack = false;
            emptySpaceItem3.Location = new System.Drawing.Point(0, 108);
            emptySpaceItem3.Name = "emptySpaceItem1";
            emptySpaceItem3.Size = new System.Drawing.Size(595, 206);
            emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            emptySpaceItem4.AllowHotTrack = false;
            emptySpaceItem4.Location = new System.Drawing.Point(0, 72);
            emptySpaceItem4.MaxSize = new System.Drawing.Size(328, 10);
            emptySpaceItem4.MinSize = new System.Drawing.Size(328, 10);
            emptySpaceItem4.Name = "emptySpaceItem2";
            emptySpaceItem4.Size = new System.Drawing.Size(595, 10);
            emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem12
            // 
            layoutControlItem12.Control = chckTestUpg;
            layoutControlItem12.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            layoutControlItem12.CustomizationFormText = "layoutControlItem10";
            layoutControlItem12.Location = new System.Drawing.Point(0, 24);
            layoutControlItem12.Name = "layoutControlItem12";
            layoutControlItem12.Padding = new DevExpress.XtraLayout.Utils.Padding(55, 2, 2, 2);
            layoutControlItem12.Size = new System.Drawing.Size(595, 24);
            layoutControlItem12.Text = "layoutControlItem10";
            layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            layoutControlItem11.Control = txtTestMailUpg;
            layoutControlItem11.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            layoutControlItem11.CustomizationFormText = "Test Mail";
            layoutControlItem11.Location = new System.Drawing.Point(0, 48);
            layoutControlItem11.MaxSize = new System.Drawing.Size(400, 24);
            layoutControlItem11.MinSize = new System.Drawing.Size(400, 24);
            layoutControlItem11.Name = "layoutControlItem11";
            layoutControlItem11.Size = new System.Drawing.Size(595, 24);
            layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem11.Text = "Test Mail";
            layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem11.TextSize = new System.Drawing.Size(50, 20);
            layoutControlItem11.TextToControlDistance = 5;
            // 
            // navigationPage3
            // 
            navigationPage3.Caption = "Ödeme Hatırlatma Mail Gönder";
            navigationPage3.Controls.Add(velrevexDataLayoutControl3);
            navigationPage3.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("navigationPage3.ImageOptions.Image");
            navigationPage3.Name = "navigationPage3";
            navigationPage3.Properties.ShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.ImageAndText;
            navigationPage3.Size = new System.Drawing.Size(615, 334);
            // 
            // velrevexDataLayoutControl3
            // 
            velrevexDataLayoutControl3.Controls.Add(odemeDateEditRenvivel);
            velrevexDataLayoutControl3.Controls.Add(odemeHatirlatmaBtn);
            velrevexDataLayoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            velrevexDataLayoutControl3.Location = new System.Drawing.Point(0, 0);
            velrevexDataLayoutControl3.Name = "velrevexDataLayoutControl3";
            velrevexDataLayoutControl3.Root = layoutControlGroup2;
            velrevexDataLayoutControl3.Size = new System.Drawing.Size(615, 334);
            velrevexDataLayoutControl3.TabIndex = 1;
            velrevexDataLayoutControl3.Text = "velrevexDataLayoutControl3";
            // 
            // odemeDateEditRenvivel
            // 
            odemeDateEditRenvivel.EditValue = null;
            odemeDateEditRenvivel.Location = new System.Drawing.Point(46, 12);
            odemeDateEditRenvivel.Name = "odemeDateEditRenvivel";
            odemeDateEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            odemeDateEditRenvivel.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            odemeDateEditRenvivel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            odemeDateEditRenvivel.Size = new System.Drawing.Size(132, 20);
            odemeDateEditRenvivel.StyleController = velrevexDataLayoutControl3;
            odemeDateEditRenvivel.TabIndex = 7;
            // 
            // odemeHatirlatmaBtn
            // 
            odemeHatirlatmaBtn.AlternateIslem = false;
            odemeHatirlatmaBtn.ButonActionIzin = null;
            odemeHatirlatmaBtn.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("odemeHatirlatmaBtn.ImageOptions.Image");
            odemeHatirlatmaBtn.InterfaceId = 0;
            odemeHatirlatmaBtn.layoutitem = null;
            odemeHatirlatmaBtn.Location = new System.Drawing.Point(12, 46);
            odemeHatirlatmaBtn.Name = "odemeHatirlatmaBtn";
            odemeHatirlatmaBtn.Size = new System.Drawing.Size(171, 22);
            odemeHatirlatmaBtn.StyleController = velrevexDataLayoutControl3;
            odemeHatirlatmaBtn.TabIndex = 5;
            odemeHatirlatmaBtn.TabloId = 0;
            odemeHatirlatmaBtn.Text = "Ödeme Hatırlatma Mail Gönder";
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup2.GroupBordersVisible = false;
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem6, emptySpaceItem5, layoutControlItem7, emptySpaceItem6 });
            layoutControlGroup2.Name = "Root";
            layoutControlGroup2.Size = new System.Drawing.Size(615, 334);
            layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = odemeHatirlatmaBtn;
            layoutControlItem6.Location = new System.Drawing.Point(0, 34);
            layoutControlItem6.MaxSize = new System.Drawing.Size(175, 26);
            layoutControlItem6.MinSize = new System.Drawing.Size(175, 26);
            layoutControlItem6.Name = "layoutControlItem2";
            layoutControlItem6.Size = new System.Drawing.Size(595, 26);
            layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem6.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            emptySpaceItem5.AllowHotTrack = false;
            emptySpaceItem5.Location = new System.Drawing.Point(0, 60);
            emptySpaceItem5.Name = "emptySpaceItem1";
            emptySpaceItem5.Size = new System.Drawing.Size(595, 254);
            emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = odemeDateEditRenvivel;
            layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            layoutControlItem7.MaxSize = new System.Drawing.Size(170, 24);
            layoutControlItem7.MinSize = new System.Drawing.Size(88, 24);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new System.Drawing.Size(595, 24);
            layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem7.Text = "Tarih :";
            layoutControlItem7.TextSize = new System.Drawing.Size(31, 13);
            // 
            // emptySpaceItem6
            // 
            emptySpaceItem6.AllowHotTrack = false;
            emptySpaceItem6.Location = new System.Drawing.Point(0, 24);
            emptySpaceItem6.Name = "emptySpaceItem6";
            emptySpaceItem6.Size = new System.Drawing.Size(595, 10);
            emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // FrmOzelIslemler
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(843, 450);
            Controls.Add(navigationPane1);
            IconOptions.Icon = (System.Drawing.Icon)resources.GetObject("FrmOzelIslemler.IconOptions.Icon");
            Name = "FrmOzelIslemler";
            Padding = new System.Windows.Forms.Padding(5);
            Text = "Özel İşlemler - (FrmOzelIslemler)";
            Controls.SetChildIndex(dockbtn, 0);
            Controls.SetChildIndex(panel1, 0);
            Controls.SetChildIndex(navigationPane1, 0);
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)listBoxControl1).EndInit();
            dockbtn.ResumeLayout(false);
            dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)navigationPane1).EndInit();
            navigationPane1.ResumeLayout(false);
            navigationPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)velrevexDataLayoutControl1).EndInit();
            velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)chckTest.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtTestMail.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)memoUyari.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)popAcenta.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)otoProformaDateEditRenvivel.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)otoProformaDateEditRenvivel.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem8).EndInit();
            navigationPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)velrevexDataLayoutControl2).EndInit();
            velrevexDataLayoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)upgradeDateEditRenvivel.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)upgradeDateEditRenvivel.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtTestMailUpg.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chckTestUpg.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem12).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).EndInit();
            navigationPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)velrevexDataLayoutControl3).EndInit();
            velrevexDataLayoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)odemeDateEditRenvivel.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)odemeDateEditRenvivel.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem6).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}
