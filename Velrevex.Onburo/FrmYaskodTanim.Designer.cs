using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;

namespace Velrevex.Onburo
{
    partial class FrmYaskodTanim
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Velrevex.Onburo.FrmYaskodTanim));
            yasKodBindingSource = new System.Windows.Forms.BindingSource(components);
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            ItemForKodu = new DevExpress.XtraLayout.LayoutControlItem();
            KoduTextEditRenvivel = new Base.Components.TextEditRenvivel();
            ItemForAdi = new DevExpress.XtraLayout.LayoutControlItem();
            AdiTextEditRenvivel = new Base.Components.TextEditRenvivel();
            ItemForFiyatKonumId = new DevExpress.XtraLayout.LayoutControlItem();
            FiyatKonumIdLookUpEditRenvivel = new Base.Components.LookUpEditRenvivel();
            layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            ItemForYaskodlar = new DevExpress.XtraLayout.LayoutControlItem();
            YaskodlarYasKodTanim = new Base.Components.UserContol.YasKodTanim();
            ItemForYasKodSiraIstisnalar = new DevExpress.XtraLayout.LayoutControlItem();
            YasKodSiraIstisnalarYasKodTanimIstisna = new Base.Components.UserContol.YasKodTanimIstisna();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            paxtxt = new Base.Components.TextEditRenvivel();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            textEditRenvivel2 = new Base.Components.TextEditRenvivel();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            textRenvivel1 = new Base.Components.UserContol.TextRenvivel();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            textEditRenvivel3 = new Base.Components.TextEditRenvivel();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            velrevexLabel2 = new Base.Components.VelrevexLabel();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            velrevexLabel3 = new Base.Components.VelrevexLabel();
            layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            velrevexLabel4 = new Base.Components.VelrevexLabel();
            layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            label1 = new System.Windows.Forms.Label();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            velrevexLabel1 = new Base.Components.VelrevexLabel();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            velrevexGridControl1 = new Base.Components.VelrevexGridControl();
            layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            velrevexSimpleButton1 = new Base.Components.VelrevexSimpleButton();
            ((System.ComponentModel.ISupportInitialize)velrevexDataLayoutControl1).BeginInit();
            velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pcNavigation).BeginInit();
            pcNavigation.SuspendLayout();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)listBoxControl1).BeginInit();
            dockbtn.SuspendLayout();
            dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)yasKodBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForKodu).BeginInit();
            ((System.ComponentModel.ISupportInitialize)KoduTextEditRenvivel.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForAdi).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AdiTextEditRenvivel.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForFiyatKonumId).BeginInit();
            ((System.ComponentModel.ISupportInitialize)FiyatKonumIdLookUpEditRenvivel.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForYaskodlar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForYasKodSiraIstisnalar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)paxtxt.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditRenvivel2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textRenvivel1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditRenvivel3.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)velrevexGridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).BeginInit();
            SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            velrevexDataLayoutControl1.AllowGeneratingCollectionProperties = DevExpress.Utils.DefaultBoolean.False;
            velrevexDataLayoutControl1.AllowGeneratingNestedGroups = DevExpress.Utils.DefaultBoolean.False;
            velrevexDataLayoutControl1.Controls.Add(velrevexSimpleButton1);
            velrevexDataLayoutControl1.Controls.Add(label1);
            velrevexDataLayoutControl1.Controls.Add(velrevexLabel4);
            velrevexDataLayoutControl1.Controls.Add(velrevexLabel3);
            velrevexDataLayoutControl1.Controls.Add(velrevexLabel2);
            velrevexDataLayoutControl1.Controls.Add(velrevexLabel1);
            velrevexDataLayoutControl1.Controls.Add(textEditRenvivel3);
            velrevexDataLayoutControl1.Controls.Add(textRenvivel1);
            velrevexDataLayoutControl1.Controls.Add(textEditRenvivel2);
            velrevexDataLayoutControl1.Controls.Add(paxtxt);
            velrevexDataLayoutControl1.Controls.Add(velrevexGridControl1);
            velrevexDataLayoutControl1.Controls.Add(KoduTextEditRenvivel);
            velrevexDataLayoutControl1.Controls.Add(AdiTextEditRenvivel);
            velrevexDataLayoutControl1.Controls.Add(YaskodlarYasKodTanim);
            velrevexDataLayoutControl1.Controls.Add(FiyatKonumIdLookUpEditRenvivel);
            velrevexDataLayoutControl1.Controls.Add(YasKodSiraIstisnalarYasKodTanimIstisna);
            velrevexDataLayoutControl1.Dock = DockStyle.Fill;
            velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            velrevexDataLayoutControl1.Size = new System.Drawing.Size(848, 456);
            velrevexDataLayoutControl1.TabIndex = 0;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlGroup2 });
            layoutControlGroup1.Size = new System.Drawing.Size(848, 456);
            // 
            // pcNavigation
            // 
            pcNavigation.Location = new System.Drawing.Point(0, 456);
            pcNavigation.Size = new System.Drawing.Size(848, 31);
            // 
            // ListeNavigator
            // 
            ListeNavigator.Buttons.Append.Visible = false;
            ListeNavigator.Buttons.CancelEdit.Visible = false;
            ListeNavigator.Buttons.EndEdit.Visible = false;
            ListeNavigator.Buttons.NextPage.Visible = false;
            ListeNavigator.Buttons.PrevPage.Visible = false;
            ListeNavigator.Buttons.Remove.Visible = false;
            ListeNavigator.Size = new System.Drawing.Size(844, 27);
            // 
            // panel1
            // 
            panel1.Controls.SetChildIndex(listBoxControl1, 0);
            // 
            // dockbtn
            // 
            dockbtn.Location = new System.Drawing.Point(0, 487);
            dockbtn.Options.AllowFloating = false;
            dockbtn.Options.ShowAutoHideButton = false;
            dockbtn.Options.ShowCloseButton = false;
            dockbtn.OriginalSize = new System.Drawing.Size(200, 73);
            dockbtn.Size = new System.Drawing.Size(848, 73);
            // 
            // dockbtn_Container
            // 
            dockbtn_Container.Size = new System.Drawing.Size(842, 43);
            // 
            // funcButon1
            // 
            funcButon1.Size = new System.Drawing.Size(842, 43);
            // 
            // yasKodBindingSource
            // 
            yasKodBindingSource.DataSource = typeof(Data.Model.Onburo.YasKod);
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.AllowDrawBackground = false;
            layoutControlGroup2.GroupBordersVisible = false;
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlGroup3, layoutControlGroup4 });
            layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup2.Name = "autoGeneratedGroup0";
            layoutControlGroup2.Size = new System.Drawing.Size(848, 456);
            // 
            // layoutControlGroup3
            // 
            layoutControlGroup3.CaptionImageOptions.Image = (System.Drawing.Image)resources.GetObject("layoutControlGroup3.CaptionImageOptions.Image");
            layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { ItemForKodu, ItemForAdi, ItemForFiyatKonumId });
            layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup3.Name = "layoutControlGroup3";
            layoutControlGroup3.Size = new System.Drawing.Size(848, 69);
            layoutControlGroup3.Text = "Yaş Sınır Bilgileri";
            // 
            // ItemForKodu
            // 
            ItemForKodu.Control = KoduTextEditRenvivel;
            ItemForKodu.Location = new System.Drawing.Point(0, 0);
            ItemForKodu.Name = "ItemForKodu";
            ItemForKodu.Size = new System.Drawing.Size(177, 24);
            ItemForKodu.Text = "Kodu";
            ItemForKodu.TextSize = new System.Drawing.Size(32, 13);
            // 
            // KoduTextEditRenvivel
            // 
            KoduTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", yasKodBindingSource, "Kodu", true));
            KoduTextEditRenvivel.Location = new System.Drawing.Point(58, 35);
            KoduTextEditRenvivel.Name = "KoduTextEditRenvivel";
            KoduTextEditRenvivel.Size = new System.Drawing.Size(129, 20);
            KoduTextEditRenvivel.StyleController = velrevexDataLayoutControl1;
            KoduTextEditRenvivel.TabIndex = 1;
            // 
            // ItemForAdi
            // 
            ItemForAdi.Control = AdiTextEditRenvivel;
            ItemForAdi.Location = new System.Drawing.Point(177, 0);
            ItemForAdi.Name = "ItemForAdi";
            ItemForAdi.Size = new System.Drawing.Size(287, 24);
            ItemForAdi.Text = "Adı";
            ItemForAdi.TextSize = new System.Drawing.Size(32, 13);
            // 
            // AdiTextEditRenvivel
            // 
            AdiTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", yasKodBindingSource, "Adi", true));
            AdiTextEditRenvivel.Location = new System.Drawing.Point(235, 35);
            AdiTextEditRenvivel.Name = "AdiTextEditRenvivel";
            AdiTextEditRenvivel.Size = new System.Drawing.Size(239, 20);
            AdiTextEditRenvivel.StyleController = velrevexDataLayoutControl1;
            AdiTextEditRenvivel.TabIndex = 2;
            // 
            // ItemForFiyatKonumId
            // 
            ItemForFiyatKonumId.Control = FiyatKonumIdLookUpEditRenvivel;
            ItemForFiyatKonumId.Location = new System.Drawing.Point(464, 0);
            ItemForFiyatKonumId.Name = "ItemForFiyatKonumId";
            ItemForFiyatKonumId.Size = new System.Drawing.Size(360, 24);
            ItemForFiyatKonumId.Text = "Konum";
            ItemForFiyatKonumId.TextSize = new System.Drawing.Size(32, 13);
            // 
            // FiyatKonumIdLookUpEditRenvivel
            // 
            FiyatKonumIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", yasKodBindingSource, "FiyatKonumId", true));
            FiyatKonumIdLookUpEditRenvivel.EnterMoveNextControl = true;
            FiyatKonumIdLookUpEditRenvivel.Location = new System.Drawing.Point(522, 35);
            FiyatKonumIdLookUpEditRenvivel.Name = "FiyatKonumIdLookUpEditRenvivel";
            FiyatKonumIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            FiyatKonumIdLookUpEditRenvivel.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            FiyatKonumIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            FiyatKonumIdLookUpEditRenvivel.Size = new System.Drawing.Size(312, 20);
            FiyatKonumIdLookUpEditRenvivel.StyleController = velrevexDataLayoutControl1;
            FiyatKonumIdLookUpEditRenvivel.TabIndex = 4;
            // 
            // layoutControlGroup4
            // 
            layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { ItemForYaskodlar, ItemForYasKodSiraIstisnalar, layoutControlItem2, layoutControlItem3, layoutControlItem4, layoutControlItem5, layoutControlItem7, layoutControlItem8, layoutControlItem9, layoutControlItem10, layoutControlItem6, layoutControlItem1, layoutControlItem11 });
            layoutControlGroup4.Location = new System.Drawing.Point(0, 69);
            layoutControlGroup4.Name = "layoutControlGroup4";
            layoutControlGroup4.Size = new System.Drawing.Size(848, 387);
            layoutControlGroup4.Text = "Yaş Aralıkları";
            // 
            // ItemForYaskodlar
            // 
            ItemForYaskodlar.Control = YaskodlarYasKodTanim;
            ItemForYaskodlar.Location = new System.Drawing.Point(0, 0);
            ItemForYaskodlar.Name = "ItemForYaskodlar";
            ItemForYaskodlar.Size = new System.Drawing.Size(584, 154);
            ItemForYaskodlar.StartNewLine = true;
            ItemForYaskodlar.Text = "Yaskodlar";
            ItemForYaskodlar.TextSize = new System.Drawing.Size(0, 0);
            ItemForYaskodlar.TextVisible = false;
            // 
            // YaskodlarYasKodTanim
            // 
            YaskodlarYasKodTanim.DataBindings.Add(new System.Windows.Forms.Binding("DataSourceYaskod", yasKodBindingSource, "YasKodSiralar", true));
            YaskodlarYasKodTanim.DataSourceYaskod = null;
            YaskodlarYasKodTanim.Location = new System.Drawing.Point(14, 104);
            YaskodlarYasKodTanim.Name = "YaskodlarYasKodTanim";
            YaskodlarYasKodTanim.Size = new System.Drawing.Size(580, 150);
            YaskodlarYasKodTanim.TabIndex = 0;
            // 
            // ItemForYasKodSiraIstisnalar
            // 
            ItemForYasKodSiraIstisnalar.Control = YasKodSiraIstisnalarYasKodTanimIstisna;
            ItemForYasKodSiraIstisnalar.Location = new System.Drawing.Point(0, 154);
            ItemForYasKodSiraIstisnalar.Name = "ItemForYasKodSiraIstisnalar";
            ItemForYasKodSiraIstisnalar.Size = new System.Drawing.Size(824, 188);
            ItemForYasKodSiraIstisnalar.StartNewLine = true;
            ItemForYasKodSiraIstisnalar.Text = "Yas Kod Sira Istisnalar";
            ItemForYasKodSiraIstisnalar.TextSize = new System.Drawing.Size(0, 0);
            ItemForYasKodSiraIstisnalar.TextVisible = false;
            // 
            // YasKodSiraIstisnalarYasKodTanimIstisna
            // 
            YasKodSiraIstisnalarYasKodTanimIstisna.DataBindings.Add(new System.Windows.Forms.Binding("DataSourceYaskod", yasKodBindingSource, "YasKodSiraIstisnalar", true));
            YasKodSiraIstisnalarYasKodTanimIstisna.DataSourceYaskod = null;
            YasKodSiraIstisnalarYasKodTanimIstisna.Location = new System.Drawing.Point(14, 258);
            YasKodSiraIstisnalarYasKodTanimIstisna.Name = "YasKodSiraIstisnalarYasKodTanimIstisna";
            YasKodSiraIstisnalarYasKodTanimIstisna.Size = new System.Drawing.Size(820, 184);
            YasKodSiraIstisnalarYasKodTanimIstisna.TabIndex = 5;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = paxtxt;
            layoutControlItem2.Location = new System.Drawing.Point(584, 130);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(60, 24);
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // paxtxt
            // 
            paxtxt.Location = new System.Drawing.Point(598, 234);
            paxtxt.Name = "paxtxt";
            paxtxt.Properties.ReadOnly = true;
            paxtxt.Size = new System.Drawing.Size(56, 20);
            paxtxt.StyleController = velrevexDataLayoutControl1;
            paxtxt.TabIndex = 6;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = textEditRenvivel2;
            layoutControlItem3.Location = new System.Drawing.Point(704, 130);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(60, 24);
            layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // textEditRenvivel2
            // 
            textEditRenvivel2.Location = new System.Drawing.Point(718, 234);
            textEditRenvivel2.Name = "textEditRenvivel2";
            textEditRenvivel2.Properties.ReadOnly = true;
            textEditRenvivel2.Size = new System.Drawing.Size(56, 20);
            textEditRenvivel2.StyleController = velrevexDataLayoutControl1;
            textEditRenvivel2.TabIndex = 7;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = textRenvivel1;
            layoutControlItem4.Location = new System.Drawing.Point(644, 130);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(60, 24);
            layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // textRenvivel1
            // 
            textRenvivel1.EditValue = "";
            textRenvivel1.Location = new System.Drawing.Point(658, 234);
            textRenvivel1.Name = "textRenvivel1";
            textRenvivel1.Properties.ReadOnly = true;
            textRenvivel1.Size = new System.Drawing.Size(56, 20);
            textRenvivel1.StyleController = velrevexDataLayoutControl1;
            textRenvivel1.TabIndex = 8;
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = textEditRenvivel3;
            layoutControlItem5.Location = new System.Drawing.Point(764, 130);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(60, 24);
            layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem5.TextVisible = false;
            // 
            // textEditRenvivel3
            // 
            textEditRenvivel3.Location = new System.Drawing.Point(778, 234);
            textEditRenvivel3.Name = "textEditRenvivel3";
            textEditRenvivel3.Properties.ReadOnly = true;
            textEditRenvivel3.Size = new System.Drawing.Size(56, 20);
            textEditRenvivel3.StyleController = velrevexDataLayoutControl1;
            textEditRenvivel3.TabIndex = 9;
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = velrevexLabel2;
            layoutControlItem7.Location = new System.Drawing.Point(584, 106);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new System.Drawing.Size(60, 24);
            layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem7.TextVisible = false;
            // 
            // velrevexLabel2
            // 
            velrevexLabel2.Location = new System.Drawing.Point(598, 210);
            velrevexLabel2.MaximumSize = new System.Drawing.Size(0, 20);
            velrevexLabel2.Name = "velrevexLabel2";
            velrevexLabel2.Size = new System.Drawing.Size(56, 20);
            velrevexLabel2.TabIndex = 11;
            velrevexLabel2.Text = "PAX";
            velrevexLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = velrevexLabel3;
            layoutControlItem8.Location = new System.Drawing.Point(644, 106);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new System.Drawing.Size(60, 24);
            layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem8.TextVisible = false;
            // 
            // velrevexLabel3
            // 
            velrevexLabel3.Location = new System.Drawing.Point(658, 210);
            velrevexLabel3.MaximumSize = new System.Drawing.Size(0, 20);
            velrevexLabel3.Name = "velrevexLabel3";
            velrevexLabel3.Size = new System.Drawing.Size(56, 20);
            velrevexLabel3.TabIndex = 12;
            velrevexLabel3.Text = "CHİ";
            velrevexLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // layoutControlItem9
            // 
            layoutControlItem9.Control = velrevexLabel4;
            layoutControlItem9.Location = new System.Drawing.Point(704, 106);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.Size = new System.Drawing.Size(60, 24);
            layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem9.TextVisible = false;
            // 
            // velrevexLabel4
            // 
            velrevexLabel4.Location = new System.Drawing.Point(718, 210);
            velrevexLabel4.MaximumSize = new System.Drawing.Size(0, 20);
            velrevexLabel4.Name = "velrevexLabel4";
            velrevexLabel4.Size = new System.Drawing.Size(56, 20);
            velrevexLabel4.TabIndex = 13;
            velrevexLabel4.Text = "FREE";
            velrevexLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // layoutControlItem10
            // 
            layoutControlItem10.Control = label1;
            layoutControlItem10.Location = new System.Drawing.Point(764, 106);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.Size = new System.Drawing.Size(60, 24);
            layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem10.TextVisible = false;
            // 
            // label1
            // 
            label1.Location = new System.Drawing.Point(778, 210);
            label1.MaximumSize = new System.Drawing.Size(0, 20);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(56, 20);
            label1.TabIndex = 14;
            label1.Text = "BEB";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = velrevexLabel1;
            layoutControlItem6.Location = new System.Drawing.Point(584, 82);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(240, 24);
            layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem6.TextVisible = false;
            // 
            // velrevexLabel1
            // 
            velrevexLabel1.Location = new System.Drawing.Point(598, 186);
            velrevexLabel1.MaximumSize = new System.Drawing.Size(0, 20);
            velrevexLabel1.Name = "velrevexLabel1";
            velrevexLabel1.Size = new System.Drawing.Size(236, 20);
            velrevexLabel1.TabIndex = 10;
            velrevexLabel1.Text = "SONUC";
            velrevexLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = velrevexGridControl1;
            layoutControlItem1.Location = new System.Drawing.Point(584, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(240, 56);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // velrevexGridControl1
            // 
            velrevexGridControl1.AnaGridLayoutControl = null;
            velrevexGridControl1.RenvivelListForm = this;
            velrevexGridControl1.DblClickAction = null;
            velrevexGridControl1.EmbeddedNavigator.Buttons.Append.Visible = false;
            velrevexGridControl1.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            velrevexGridControl1.EmbeddedNavigator.Buttons.Edit.Visible = false;
            velrevexGridControl1.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            velrevexGridControl1.EmbeddedNavigator.Buttons.Remove.Visible = false;
            velrevexGridControl1.Glink = null;
            velrevexGridControl1.GridTopluData = null;
            velrevexGridControl1.LinkIGraph = null;
            velrevexGridControl1.Location = new System.Drawing.Point(598, 104);
            velrevexGridControl1.MaximumSize = new System.Drawing.Size(0, 250);
            velrevexGridControl1.Name = "velrevexGridControl1";
            velrevexGridControl1.Ozet = null;
            velrevexGridControl1.RSource = null;
            velrevexGridControl1.Size = new System.Drawing.Size(236, 52);
            velrevexGridControl1.splitterItem1 = null;
            velrevexGridControl1.TabIndex = 1;
            // 
            // layoutControlItem11
            // 
            layoutControlItem11.Control = velrevexSimpleButton1;
            layoutControlItem11.Location = new System.Drawing.Point(584, 56);
            layoutControlItem11.Name = "layoutControlItem11";
            layoutControlItem11.Size = new System.Drawing.Size(240, 26);
            layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem11.TextVisible = false;
            // 
            // velrevexSimpleButton1
            // 
            velrevexSimpleButton1.AlternateIslem = false;
            velrevexSimpleButton1.ButonActionIzin = null;
            velrevexSimpleButton1.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("velrevexSimpleButton1.ImageOptions.Image");
            velrevexSimpleButton1.InterfaceId = 0;
            velrevexSimpleButton1.layoutitem = null;
            velrevexSimpleButton1.Location = new System.Drawing.Point(598, 160);
            velrevexSimpleButton1.Name = "velrevexSimpleButton1";
            velrevexSimpleButton1.Size = new System.Drawing.Size(236, 22);
            velrevexSimpleButton1.StyleController = velrevexDataLayoutControl1;
            velrevexSimpleButton1.TabIndex = 15;
            velrevexSimpleButton1.TabloId = 0;
            velrevexSimpleButton1.Text = "HESAPLA";
            // 
            // FrmYaskodTanim
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(848, 560);
            IconOptions.Icon = (System.Drawing.Icon)resources.GetObject("FrmYaskodTanim.IconOptions.Icon");
            Name = "FrmYaskodTanim";
            Text = "Yaş Sınır Girişi...";
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)velrevexDataLayoutControl1).EndInit();
            velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)pcNavigation).EndInit();
            pcNavigation.ResumeLayout(false);
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)listBoxControl1).EndInit();
            dockbtn.ResumeLayout(false);
            dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)yasKodBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup3).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForKodu).EndInit();
            ((System.ComponentModel.ISupportInitialize)KoduTextEditRenvivel.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForAdi).EndInit();
            ((System.ComponentModel.ISupportInitialize)AdiTextEditRenvivel.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForFiyatKonumId).EndInit();
            ((System.ComponentModel.ISupportInitialize)FiyatKonumIdLookUpEditRenvivel.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup4).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForYaskodlar).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForYasKodSiraIstisnalar).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)paxtxt.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditRenvivel2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)textRenvivel1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditRenvivel3.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)velrevexGridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).EndInit();
            ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.BindingSource yasKodBindingSource;
        private Base.Components.TextEditRenvivel KoduTextEditRenvivel;
        private Base.Components.TextEditRenvivel AdiTextEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKodu;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAdi;
        private Base.Components.UserContol.YasKodTanim YaskodlarYasKodTanim;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem ItemForYaskodlar;
        private Base.Components.LookUpEditRenvivel FiyatKonumIdLookUpEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFiyatKonumId;
        private Base.Components.UserContol.YasKodTanimIstisna YasKodSiraIstisnalarYasKodTanimIstisna;
        private DevExpress.XtraLayout.LayoutControlItem ItemForYasKodSiraIstisnalar;
        private Base.Components.VelrevexGridControl velrevexGridControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private Base.Components.TextEditRenvivel textEditRenvivel3;
        private Base.Components.UserContol.TextRenvivel textRenvivel1;
        private Base.Components.TextEditRenvivel textEditRenvivel2;
        private Base.Components.TextEditRenvivel paxtxt;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private System.Windows.Forms.Label label1;
        private Base.Components.VelrevexLabel velrevexLabel4;
        private Base.Components.VelrevexLabel velrevexLabel3;
        private Base.Components.VelrevexLabel velrevexLabel2;
        private Base.Components.VelrevexLabel velrevexLabel1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private Base.Components.VelrevexSimpleButton velrevexSimpleButton1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
    }
}
