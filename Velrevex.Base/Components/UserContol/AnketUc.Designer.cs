using System.ComponentModel;

#region

using System.Windows.Forms;

#endregion

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Velrevex.Data;
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using static Velrevex.Interface.GenelStaticler;

#endregion

namespace Velrevex.Base.Components.UserContol
{
    public class AnketUc : UserControl
    {
        private object _DataSource;
        private VelrevexDataLayoutControl velrevexDataLayoutControl1;
        private LayoutControlGroup Root;
        private VelrevexTextEdit txtMisafir;
        private VelrevexTextEdit txtOda;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlGroup layoutControlGroup1;
        private VelrevexTextEdit txtAnketNo;
        private VelrevexTextEdit txtNo;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem3;
        private VelrevexSimpleButton btnDetay;
        private VelrevexTextEdit txtVerilenCevap;
        private VelrevexTextEdit txtSorulanSoru;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem7;
        private BindingSource anketBindingSource;
        private VelrevexTextEdit txtAnketTema;
        private LayoutControlItem layoutControlItem8;
        private IContainer components = null;

        public AnketUc()
        {
            InitializeComponent();

            btnDetay.Click += BtnDetay_Click;

            foreach (Control control in velrevexDataLayoutControl1.Controls)
                if (control.GetType() != typeof(VelrevexSimpleButton))
                    control.Enabled = false;
        }

        private void BtnDetay_Click(object sender, EventArgs e)
        {
            var form = FindForm();
            var anket = DataSource;
            if (form is FrmMusteri)
            {
                var musteri = (FrmMusteri)form;
                if (musteri.GelenRez.DefGeceleme().OdaId.HasValue && musteri.AnaModel.Id > 0)
                {
                    var sonuc = Anket.BosFormAc(musteri.AnaModel.Id, musteri.GelenRez.Id, musteri.GelenRez.DefGeceleme().OdaId.Value,
                        (musteri.AnaModel.GetRep(false)._dbContext) as IRenvivelDBContext,
                             (musteri.AnaModel) as Musteri, anket as Anket);

                    if (sonuc == System.Windows.Forms.DialogResult.OK)
                    {
                        var tabControlControls = musteri.Controls;
                        var ctrl = tabControlControls.Find("anketWrapperUC1", true).FirstOrDefault();
                        if (ctrl == null)
                        {
                            UserMessages.MesajVer("User Control Bulunamadı");
                            return;
                        }
                        var anketWrapperUC = (AnketWrapperUC)ctrl;
                        anketWrapperUC.DataSource = (musteri.AnaModel as Musteri).MusteriAnketler;
                    }
                }
            }
            else
            {
                var secilenAnket = DataSource as Anket;
                if (secilenAnket == null)
                    return;
                var anketObj = new Anket();
                anketObj.DetayFormAc(secilenAnket.Id);
            }
        }

        public object DataSource
        {
            get => _DataSource;
            set
            {
                if (value == null)
                    return;

                _DataSource = value;

                if (value != DBNull.Value)
                {
                    var anket = (Anket)value;
                    AnketDoldur(anket);
                }
            }
        }

        private void AnketDoldur(Anket anket)
        {
            txtOda.EditValue = Velrevex.Interface.Data.ReadRam<Oda>(x => x.Silinmis == false && x.Id == anket.OdaId).FirstOrDefault()?.Adi;
            txtMisafir.EditValue = Velrevex.Interface.Data.ReadRam<Musteri>(x => x.Silinmis == false && x.Id == anket.MusteriId).FirstOrDefault()?.Adsoyad;
            txtAnketTema.EditValue = OrtakMethod.AnketTemalar().Where(x => x.Silinmis == false && x.Id == anket.AnketTemaId).FirstOrDefault()?.Adi;
            txtNo.EditValue = anket.No;
            txtAnketNo.EditValue = anket.FormNo;

            var anketSira = (DataSource as Anket).AnketSiralar;


            var verilenCevap = anketSira.Where(x => x.CevapIcerikId.HasValue).Count();

            txtSorulanSoru.EditValue = anketSira.Count();
            txtVerilenCevap.EditValue = verilenCevap;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AnketUc));
            this.velrevexDataLayoutControl1 = new VelrevexDataLayoutControl();
            this.btnDetay = new VelrevexSimpleButton();
            this.txtVerilenCevap = new VelrevexTextEdit();
            this.txtSorulanSoru = new VelrevexTextEdit();
            this.txtAnketNo = new VelrevexTextEdit();
            this.txtNo = new VelrevexTextEdit();
            this.txtMisafir = new VelrevexTextEdit();
            this.txtOda = new VelrevexTextEdit();
            this.anketBindingSource = new BindingSource(this.components);
            this.Root = new LayoutControlGroup();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlItem2 = new LayoutControlItem();
            this.layoutControlItem4 = new LayoutControlItem();
            this.layoutControlItem3 = new LayoutControlItem();
            this.layoutControlItem5 = new LayoutControlItem();
            this.layoutControlItem6 = new LayoutControlItem();
            this.layoutControlItem7 = new LayoutControlItem();
            this.txtAnketTema = new VelrevexTextEdit();
            this.layoutControlItem8 = new LayoutControlItem();
            ((ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((ISupportInitialize)(this.txtVerilenCevap.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtSorulanSoru.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtAnketNo.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtNo.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtMisafir.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtOda.Properties)).BeginInit();
            ((ISupportInitialize)(this.anketBindingSource)).BeginInit();
            ((ISupportInitialize)(this.Root)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((ISupportInitialize)(this.txtAnketTema.Properties)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.txtAnketTema);
            this.velrevexDataLayoutControl1.Controls.Add(this.btnDetay);
            this.velrevexDataLayoutControl1.Controls.Add(this.txtVerilenCevap);
            this.velrevexDataLayoutControl1.Controls.Add(this.txtSorulanSoru);
            this.velrevexDataLayoutControl1.Controls.Add(this.txtAnketNo);
            this.velrevexDataLayoutControl1.Controls.Add(this.txtNo);
            this.velrevexDataLayoutControl1.Controls.Add(this.txtMisafir);
            this.velrevexDataLayoutControl1.Controls.Add(this.txtOda);
            this.velrevexDataLayoutControl1.DataSource = this.anketBindingSource;
            this.velrevexDataLayoutControl1.Dock = DockStyle.Fill;
            this.velrevexDataLayoutControl1.Location = new Point(0, 0);
            this.velrevexDataLayoutControl1.Name = "velrevexDataLayoutControl1";
            this.velrevexDataLayoutControl1.Root = this.Root;
            this.velrevexDataLayoutControl1.Size = new Size(770, 168);
            this.velrevexDataLayoutControl1.TabIndex = 0;
            this.velrevexDataLayoutControl1.Text = "velrevexDataLayoutControl1";
            // 
            // btnDetay
            // 
            this.btnDetay.AlternateIslem = false;
            this.btnDetay.ButonActionIzin = null;
            this.btnDetay.ImageOptions.Image = ((Image)(resources.GetObject("btnDetay.ImageOptions.Image")));
            this.btnDetay.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            this.btnDetay.InterfaceId = 0;
            this.btnDetay.layoutitem = null;
            this.btnDetay.Location = new Point(14, 131);
            this.btnDetay.Name = "btnDetay";
            this.btnDetay.Size = new Size(742, 22);
            this.btnDetay.StyleController = this.velrevexDataLayoutControl1;
            this.btnDetay.TabIndex = 10;
            this.btnDetay.TabloId = 0;
            this.btnDetay.Text = "ANKET DETAYI";
            // 
            // txtVerilenCevap
            // 
            this.txtVerilenCevap.Location = new Point(486, 107);
            this.txtVerilenCevap.Name = "txtVerilenCevap";
            this.txtVerilenCevap.Size = new Size(270, 20);
            this.txtVerilenCevap.StyleController = this.velrevexDataLayoutControl1;
            this.txtVerilenCevap.TabIndex = 9;
            // 
            // txtSorulanSoru
            // 
            this.txtSorulanSoru.Location = new Point(113, 107);
            this.txtSorulanSoru.Name = "txtSorulanSoru";
            this.txtSorulanSoru.Size = new Size(270, 20);
            this.txtSorulanSoru.StyleController = this.velrevexDataLayoutControl1;
            this.txtSorulanSoru.TabIndex = 8;
            // 
            // txtAnketNo
            // 
            this.txtAnketNo.Location = new Point(486, 59);
            this.txtAnketNo.Name = "txtAnketNo";
            this.txtAnketNo.Size = new Size(270, 20);
            this.txtAnketNo.StyleController = this.velrevexDataLayoutControl1;
            this.txtAnketNo.TabIndex = 7;
            // 
            // txtNo
            // 
            this.txtNo.Location = new Point(113, 59);
            this.txtNo.Name = "txtNo";
            this.txtNo.Size = new Size(270, 20);
            this.txtNo.StyleController = this.velrevexDataLayoutControl1;
            this.txtNo.TabIndex = 6;
            // 
            // txtMisafir
            // 
            this.txtMisafir.Location = new Point(486, 35);
            this.txtMisafir.Name = "txtMisafir";
            this.txtMisafir.Size = new Size(270, 20);
            this.txtMisafir.StyleController = this.velrevexDataLayoutControl1;
            this.txtMisafir.TabIndex = 5;
            // 
            // txtOda
            // 
            this.txtOda.Location = new Point(113, 35);
            this.txtOda.Name = "txtOda";
            this.txtOda.Size = new Size(270, 20);
            this.txtOda.StyleController = this.velrevexDataLayoutControl1;
            this.txtOda.TabIndex = 4;
            // 
            // anketBindingSource
            // 
            this.anketBindingSource.DataSource = typeof(Anket);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new Size(770, 168);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CaptionImageOptions.Image = ((Image)(resources.GetObject("layoutControlGroup1.CaptionImageOptions.Image")));
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem3,
            this.layoutControlItem5,
            this.layoutControlItem7,
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.layoutControlItem6,
            this.layoutControlItem8});
            this.layoutControlGroup1.Location = new Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new Size(770, 168);
            this.layoutControlGroup1.Text = "Anket Kaydı";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtOda;
            this.layoutControlItem1.Location = new Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(373, 24);
            this.layoutControlItem1.Text = "Oda Adı";
            this.layoutControlItem1.TextSize = new Size(96, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtMisafir;
            this.layoutControlItem2.Location = new Point(373, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new Size(373, 24);
            this.layoutControlItem2.Text = "Misafir Adı";
            this.layoutControlItem2.TextSize = new Size(96, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtAnketNo;
            this.layoutControlItem4.Location = new Point(373, 24);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new Size(373, 24);
            this.layoutControlItem4.Text = "Anket No";
            this.layoutControlItem4.TextSize = new Size(96, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtNo;
            this.layoutControlItem3.Location = new Point(0, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new Size(373, 24);
            this.layoutControlItem3.Text = "No";
            this.layoutControlItem3.TextSize = new Size(96, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtSorulanSoru;
            this.layoutControlItem5.Location = new Point(0, 72);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new Size(373, 24);
            this.layoutControlItem5.Text = "Sorulan Soru Sayısı";
            this.layoutControlItem5.TextSize = new Size(96, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtVerilenCevap;
            this.layoutControlItem6.Location = new Point(373, 72);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new Size(373, 24);
            this.layoutControlItem6.Text = "Verilen Cevap Sayısı";
            this.layoutControlItem6.TextSize = new Size(96, 13);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.btnDetay;
            this.layoutControlItem7.Location = new Point(0, 96);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new Size(746, 27);
            this.layoutControlItem7.TextSize = new Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // txtAnketTema
            // 
            this.txtAnketTema.Location = new Point(113, 83);
            this.txtAnketTema.Name = "txtAnketTema";
            this.txtAnketTema.Size = new Size(643, 20);
            this.txtAnketTema.StyleController = this.velrevexDataLayoutControl1;
            this.txtAnketTema.TabIndex = 11;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtAnketTema;
            this.layoutControlItem8.Location = new Point(0, 48);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new Size(746, 24);
            this.layoutControlItem8.Text = "Anket Teması";
            this.layoutControlItem8.TextSize = new Size(96, 13);
            // 
            // AnketUc
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.velrevexDataLayoutControl1);
            this.Name = "AnketUc";
            this.Size = new Size(770, 168);
            ((ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.txtVerilenCevap.Properties)).EndInit();
            ((ISupportInitialize)(this.txtSorulanSoru.Properties)).EndInit();
            ((ISupportInitialize)(this.txtAnketNo.Properties)).EndInit();
            ((ISupportInitialize)(this.txtNo.Properties)).EndInit();
            ((ISupportInitialize)(this.txtMisafir.Properties)).EndInit();
            ((ISupportInitialize)(this.txtOda.Properties)).EndInit();
            ((ISupportInitialize)(this.anketBindingSource)).EndInit();
            ((ISupportInitialize)(this.Root)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((ISupportInitialize)(this.txtAnketTema.Properties)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem8)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
