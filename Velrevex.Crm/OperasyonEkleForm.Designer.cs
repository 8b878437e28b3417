using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Services.CrmServices;
using Velrevex.Interface;

namespace Velrevex.Crm
{
    /// <summary>
    /// The operation (fault) order's designer piece: its editors bound to the order and its parts
    /// (OperasyonEk, OperasyonEk2, OperasyonTarih) through operasyonBindingSource, the fields
    /// OperasyonEkleForm.cs uses, and TimeControl. Opened by EnBaseModel.formacstatic with a
    /// LinkIViewModel carrying the caller's parameters (a room's fault action hands its BolumYer).
    /// </summary>
    partial class OperasyonEkleForm
    {
        private System.ComponentModel.IContainer components = null;
        private CrmOperasyonService _CrmOperasyonService;
        private Operasyon _Operasyon;
        private Operasyon OperasyonRawData;
        private IRenvivelParam parametreler;

        public OperasyonEkleForm(LinkIViewModel entity)
        {
            parametreler = entity.parametreler ?? new BasitParams();
            if (!DesignMode)
            {
                this.entity = entity;
                AsenkronOku();
            }
            InitializeComponent();
        }

        protected override Type GetEntityType()
        {
            return typeof(Operasyon);
        }

        /// <summary>
        /// A new order is stamped with the moment it is first seen, at whole seconds (as
        /// CrmOperasyonService.CreateOperasyonFromView stamps one); the date and time editors then
        /// show the order's dates again.
        /// </summary>
        private void TimeControl()
        {
            var tarih = _Operasyon.OperasyonTarih;
            if (_Operasyon.Id == 0 && tarih.ilkTarih == default(DateTime))
            {
                tarih.ilkTarih = DateTime.Now.Date;
                tarih.ilkZaman = new TimeSpan(DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            }
            operasyonBindingSource.ResetBindings(false);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.operasyonBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.KonuRadioGroup = new DevExpress.XtraEditors.RadioGroup();
            this.istekCheckEdit = new Velrevex.Base.Components.CheckEditRenvivel();
            this.sikayetCheckEdit = new Velrevex.Base.Components.CheckEditRenvivel();
            this.IstipiTumIdIsTipiLookup = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.bolumYerLookup2 = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.OperasyonEk2DepartmanIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.ArizaNedeniIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.BildirenPersonelTextEdit = new Velrevex.Base.Components.TextEditRenvivel();
            this.iletisimTextEdit = new Velrevex.Base.Components.TextEditRenvivel();
            this.aciklamaMemoEdit = new Velrevex.Base.Components.MemoEditRenvivel();
            this.ilkTarihDateEdit = new Velrevex.Base.Components.DateEditRenvivel();
            this.ilkZamanTimeEdit = new Velrevex.Base.Components.TimeEditRenvivel();
            this.ItemForTuru = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForKonu = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForistek = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForsikayet = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIstipiTumId = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForBolumYerId = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDepartmanId = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForArizaNedeniId = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForBildirenPersonel = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForiletisim = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForaciklama = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForilkTarih = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForilkZaman = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.operasyonBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KonuRadioGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.istekCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sikayetCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IstipiTumIdIsTipiLookup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bolumYerLookup2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OperasyonEk2DepartmanIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArizaNedeniIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BildirenPersonelTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iletisimTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aciklamaMemoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ilkTarihDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ilkZamanTimeEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.radioGroup1);
            this.velrevexDataLayoutControl1.Controls.Add(this.KonuRadioGroup);
            this.velrevexDataLayoutControl1.Controls.Add(this.istekCheckEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.sikayetCheckEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.IstipiTumIdIsTipiLookup);
            this.velrevexDataLayoutControl1.Controls.Add(this.bolumYerLookup2);
            this.velrevexDataLayoutControl1.Controls.Add(this.OperasyonEk2DepartmanIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.ArizaNedeniIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.BildirenPersonelTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.iletisimTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.aciklamaMemoEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.ilkTarihDateEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.ilkZamanTimeEdit);
            this.velrevexDataLayoutControl1.DataSource = this.operasyonBindingSource;
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(620, 420);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Size = new System.Drawing.Size(620, 420);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForTuru,
            this.ItemForKonu,
            this.ItemForistek,
            this.ItemForsikayet,
            this.ItemForIstipiTumId,
            this.ItemForBolumYerId,
            this.ItemForDepartmanId,
            this.ItemForArizaNedeniId,
            this.ItemForBildirenPersonel,
            this.ItemForiletisim,
            this.ItemForaciklama,
            this.ItemForilkTarih,
            this.ItemForilkZaman});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(600, 400);
            this.layoutControlGroup2.Text = "Operasyon";
            // 
            // radioGroup1
            // 
            this.radioGroup1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.operasyonBindingSource, "Turu", true));
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(OperasyonTakipIslemTuru.Acil, "Acil"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(OperasyonTakipIslemTuru.Planlandi, "Planlı"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(OperasyonTakipIslemTuru.Normal, "Normal")});
            this.radioGroup1.Size = new System.Drawing.Size(480, 26);
            this.radioGroup1.StyleController = this.velrevexDataLayoutControl1;
            this.radioGroup1.TabIndex = 4;
            this.radioGroup1.SelectedIndexChanged += new System.EventHandler(this.radioGroup1_SelectedIndexChanged);
            // 
            // KonuRadioGroup
            // 
            this.KonuRadioGroup.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.operasyonBindingSource, "Konu", true));
            this.KonuRadioGroup.Name = "KonuRadioGroup";
            this.KonuRadioGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(OperasyonTakipKonu.Tesis, "Tesis"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(OperasyonTakipKonu.Misafir, "Misafir")});
            this.KonuRadioGroup.Size = new System.Drawing.Size(480, 26);
            this.KonuRadioGroup.StyleController = this.velrevexDataLayoutControl1;
            this.KonuRadioGroup.TabIndex = 5;
            // 
            // istekCheckEdit
            // 
            this.istekCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.operasyonBindingSource, "OperasyonEk.istek", true));
            this.istekCheckEdit.Name = "istekCheckEdit";
            this.istekCheckEdit.Properties.Caption = "İstek";
            this.istekCheckEdit.Size = new System.Drawing.Size(236, 20);
            this.istekCheckEdit.StyleController = this.velrevexDataLayoutControl1;
            this.istekCheckEdit.TabIndex = 6;
            // 
            // sikayetCheckEdit
            // 
            this.sikayetCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.operasyonBindingSource, "OperasyonEk.sikayet", true));
            this.sikayetCheckEdit.Name = "sikayetCheckEdit";
            this.sikayetCheckEdit.Properties.Caption = "Şikayet";
            this.sikayetCheckEdit.Size = new System.Drawing.Size(236, 20);
            this.sikayetCheckEdit.StyleController = this.velrevexDataLayoutControl1;
            this.sikayetCheckEdit.TabIndex = 7;
            // 
            // IstipiTumIdIsTipiLookup
            // 
            this.IstipiTumIdIsTipiLookup.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.operasyonBindingSource, "IstipiTumId", true));
            this.IstipiTumIdIsTipiLookup.Name = "IstipiTumIdIsTipiLookup";
            this.IstipiTumIdIsTipiLookup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.IstipiTumIdIsTipiLookup.Size = new System.Drawing.Size(480, 20);
            this.IstipiTumIdIsTipiLookup.StyleController = this.velrevexDataLayoutControl1;
            this.IstipiTumIdIsTipiLookup.TabIndex = 8;
            // 
            // bolumYerLookup2
            // 
            this.bolumYerLookup2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.operasyonBindingSource, "BolumYerId", true));
            this.bolumYerLookup2.Name = "bolumYerLookup2";
            this.bolumYerLookup2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.bolumYerLookup2.Size = new System.Drawing.Size(480, 20);
            this.bolumYerLookup2.StyleController = this.velrevexDataLayoutControl1;
            this.bolumYerLookup2.TabIndex = 9;
            // 
            // OperasyonEk2DepartmanIdLookUpEditRenvivel
            // 
            this.OperasyonEk2DepartmanIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.operasyonBindingSource, "OperasyonEk2.DepartmanId", true));
            this.OperasyonEk2DepartmanIdLookUpEditRenvivel.Name = "OperasyonEk2DepartmanIdLookUpEditRenvivel";
            this.OperasyonEk2DepartmanIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OperasyonEk2DepartmanIdLookUpEditRenvivel.Size = new System.Drawing.Size(480, 20);
            this.OperasyonEk2DepartmanIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.OperasyonEk2DepartmanIdLookUpEditRenvivel.TabIndex = 10;
            // 
            // ArizaNedeniIdLookUpEditRenvivel
            // 
            this.ArizaNedeniIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.operasyonBindingSource, "OperasyonEk2.ArizaNedeniId", true));
            this.ArizaNedeniIdLookUpEditRenvivel.Name = "ArizaNedeniIdLookUpEditRenvivel";
            this.ArizaNedeniIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ArizaNedeniIdLookUpEditRenvivel.Size = new System.Drawing.Size(480, 20);
            this.ArizaNedeniIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.ArizaNedeniIdLookUpEditRenvivel.TabIndex = 11;
            // 
            // BildirenPersonelTextEdit
            // 
            this.BildirenPersonelTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.operasyonBindingSource, "OperasyonEk2.BildirenPersonel", true));
            this.BildirenPersonelTextEdit.Name = "BildirenPersonelTextEdit";
            this.BildirenPersonelTextEdit.Size = new System.Drawing.Size(480, 20);
            this.BildirenPersonelTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.BildirenPersonelTextEdit.TabIndex = 12;
            // 
            // iletisimTextEdit
            // 
            this.iletisimTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.operasyonBindingSource, "OperasyonEk.iletisim", true));
            this.iletisimTextEdit.Name = "iletisimTextEdit";
            this.iletisimTextEdit.Size = new System.Drawing.Size(480, 20);
            this.iletisimTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.iletisimTextEdit.TabIndex = 13;
            // 
            // aciklamaMemoEdit
            // 
            this.aciklamaMemoEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.operasyonBindingSource, "OperasyonEk.aciklama", true));
            this.aciklamaMemoEdit.Name = "aciklamaMemoEdit";
            this.aciklamaMemoEdit.Size = new System.Drawing.Size(480, 60);
            this.aciklamaMemoEdit.StyleController = this.velrevexDataLayoutControl1;
            this.aciklamaMemoEdit.TabIndex = 14;
            // 
            // ilkTarihDateEdit
            // 
            this.ilkTarihDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.operasyonBindingSource, "OperasyonTarih.ilkTarih", true));
            this.ilkTarihDateEdit.Name = "ilkTarihDateEdit";
            this.ilkTarihDateEdit.Properties.ReadOnly = true;
            this.ilkTarihDateEdit.Size = new System.Drawing.Size(236, 20);
            this.ilkTarihDateEdit.StyleController = this.velrevexDataLayoutControl1;
            this.ilkTarihDateEdit.TabIndex = 15;
            // 
            // ilkZamanTimeEdit
            // 
            this.ilkZamanTimeEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.operasyonBindingSource, "OperasyonTarih.ilkZaman", true));
            this.ilkZamanTimeEdit.Name = "ilkZamanTimeEdit";
            this.ilkZamanTimeEdit.Properties.ReadOnly = true;
            this.ilkZamanTimeEdit.Size = new System.Drawing.Size(236, 20);
            this.ilkZamanTimeEdit.StyleController = this.velrevexDataLayoutControl1;
            this.ilkZamanTimeEdit.TabIndex = 16;
            // 
            // layout items
            // 
            this.ItemForTuru.Control = this.radioGroup1;
            this.ItemForTuru.Name = "ItemForTuru";
            this.ItemForTuru.Text = "Türü";
            this.ItemForKonu.Control = this.KonuRadioGroup;
            this.ItemForKonu.Name = "ItemForKonu";
            this.ItemForKonu.Text = "Konu";
            this.ItemForistek.Control = this.istekCheckEdit;
            this.ItemForistek.Name = "ItemForistek";
            this.ItemForistek.TextVisible = false;
            this.ItemForsikayet.Control = this.sikayetCheckEdit;
            this.ItemForsikayet.Name = "ItemForsikayet";
            this.ItemForsikayet.TextVisible = false;
            this.ItemForIstipiTumId.Control = this.IstipiTumIdIsTipiLookup;
            this.ItemForIstipiTumId.Name = "ItemForIstipiTumId";
            this.ItemForIstipiTumId.Text = "İş Tipi";
            this.ItemForBolumYerId.Control = this.bolumYerLookup2;
            this.ItemForBolumYerId.Name = "ItemForBolumYerId";
            this.ItemForBolumYerId.Text = "Bölüm / Yer / Oda";
            this.ItemForDepartmanId.Control = this.OperasyonEk2DepartmanIdLookUpEditRenvivel;
            this.ItemForDepartmanId.Name = "ItemForDepartmanId";
            this.ItemForDepartmanId.Text = "Bildiren Departman";
            this.ItemForArizaNedeniId.Control = this.ArizaNedeniIdLookUpEditRenvivel;
            this.ItemForArizaNedeniId.Name = "ItemForArizaNedeniId";
            this.ItemForArizaNedeniId.Text = "Arıza Nedeni";
            this.ItemForBildirenPersonel.Control = this.BildirenPersonelTextEdit;
            this.ItemForBildirenPersonel.Name = "ItemForBildirenPersonel";
            this.ItemForBildirenPersonel.Text = "Bildiren Personel";
            this.ItemForiletisim.Control = this.iletisimTextEdit;
            this.ItemForiletisim.Name = "ItemForiletisim";
            this.ItemForiletisim.Text = "İletişim";
            this.ItemForaciklama.Control = this.aciklamaMemoEdit;
            this.ItemForaciklama.Name = "ItemForaciklama";
            this.ItemForaciklama.Text = "Açıklama";
            this.ItemForilkTarih.Control = this.ilkTarihDateEdit;
            this.ItemForilkTarih.Name = "ItemForilkTarih";
            this.ItemForilkTarih.Text = "Tarih";
            this.ItemForilkZaman.Control = this.ilkZamanTimeEdit;
            this.ItemForilkZaman.Name = "ItemForilkZaman";
            this.ItemForilkZaman.Text = "Saat";
            // 
            // operasyonBindingSource
            // 
            this.operasyonBindingSource.DataSource = typeof(Operasyon);
            // 
            // OperasyonEkleForm
            // 
            this.ClientSize = new System.Drawing.Size(620, 520);
            this.Name = "OperasyonEkleForm";
            this.Text = "Operasyon Takip";
            this.Shown += new System.EventHandler(this.OperasyonEkleForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.operasyonBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KonuRadioGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.istekCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sikayetCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IstipiTumIdIsTipiLookup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bolumYerLookup2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OperasyonEk2DepartmanIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArizaNedeniIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BildirenPersonelTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iletisimTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aciklamaMemoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ilkTarihDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ilkZamanTimeEdit.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.BindingSource operasyonBindingSource;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private DevExpress.XtraEditors.RadioGroup KonuRadioGroup;
        private Velrevex.Base.Components.CheckEditRenvivel istekCheckEdit;
        private Velrevex.Base.Components.CheckEditRenvivel sikayetCheckEdit;
        private Velrevex.Base.Components.LookUpEditRenvivel IstipiTumIdIsTipiLookup;
        private Velrevex.Base.Components.LookUpEditRenvivel bolumYerLookup2;
        private Velrevex.Base.Components.LookUpEditRenvivel OperasyonEk2DepartmanIdLookUpEditRenvivel;
        private Velrevex.Base.Components.LookUpEditRenvivel ArizaNedeniIdLookUpEditRenvivel;
        private Velrevex.Base.Components.TextEditRenvivel BildirenPersonelTextEdit;
        private Velrevex.Base.Components.TextEditRenvivel iletisimTextEdit;
        private Velrevex.Base.Components.MemoEditRenvivel aciklamaMemoEdit;
        private Velrevex.Base.Components.DateEditRenvivel ilkTarihDateEdit;
        private Velrevex.Base.Components.TimeEditRenvivel ilkZamanTimeEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTuru;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKonu;
        private DevExpress.XtraLayout.LayoutControlItem ItemForistek;
        private DevExpress.XtraLayout.LayoutControlItem ItemForsikayet;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIstipiTumId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBolumYerId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDepartmanId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForArizaNedeniId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBildirenPersonel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForiletisim;
        private DevExpress.XtraLayout.LayoutControlItem ItemForaciklama;
        private DevExpress.XtraLayout.LayoutControlItem ItemForilkTarih;
        private DevExpress.XtraLayout.LayoutControlItem ItemForilkZaman;
    }
}
