/*
 * Edits one KanalAcente record: its code, name, agency and reference lookups, passive flag and a
 * grid of its KanalEsitlemeler collection, all bound through one BindingSource to the entity held
 * in AnaModel. The entity constructor creates that model, builds the controls, shares the model as
 * ViewModel and then points the binding source at it. The Güncelle button reads the code and
 * reference back from that same entity and passes them to Hotel2SejourServis, but only when a
 * Sejour channel entry is defined.
 */
using Velrevex.Base.Forms;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using DevExpress.XtraEditors.CodedUISupport;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Velrevex.Data.Model.EntegrasyonlarClass.Hotel2Sejour;


namespace Velrevex.Onburo.Tanimlamalar
{
    /// <summary>
    /// Kanal Acente Tanımlamaları İçin Görünüm Sınıfıdır.
    /// </summary>
    public class KanalAcenteTanimlama : BaseTanimFormOzel, IEditForm
    {
        #region Constructorlar

        /// <summary>
        /// base boş kurucu metodunu çağırır.
        /// </summary>
        public KanalAcenteTanimlama()
        {
            // This constructor only builds the controls. The binding source keeps its designer
            // type and no entity is bound.
            init();


        }

        /// <summary>
        /// Formun ilk Yüklenildiğinde İlk yapılacakları belirler. 
        /// Kurucudur.
        /// </summary>
        /// <param name="entity">Formu tanımlayan Entity</param>
        public KanalAcenteTanimlama(LinkIViewModel entity)
        {
            // The order matters. The model must exist before init builds the controls, and
            // DataSourceAt needs both the BindingSource from InitializeComponent and the ViewModel
            // from BasedenView.
            this.baseentity = (KanalAcente)GenelStaticler.RenvivelData.CreateModel(entity.ViewType, entity);
            // AnaModel and baseentity hold the same KanalAcente instance; the button handler later
            // casts AnaModel back to KanalAcente, so it must stay that type.
            AnaModel = baseentity;
            init();
            BasedenView();
            DataSourceAt();
        }
        #endregion

        #region Metodlar
        /// <summary>
        /// A new instance is assigned on every button click, and no other member of this class
        /// reads it.
        /// </summary>
        Hotel2SejourServis hotel2SejourServis;


        /// <summary>
        /// Form İlk Yüklendiğinde Yapılacak İşlemleri IComponentleri tutan Calss oluşturur.
        /// </summary>
        public void init()
        {
            InitializeComponent();
            // Call init once per instance, or the click handler is attached twice and the matching
            // is sent twice.
            btnguncelle.Click += Btnguncelle_Click;
        }

        private void Btnguncelle_Click(object sender, EventArgs e)
        {
            // The values come from the bound entity, so the button sends whatever the controls
            // have already written into AnaModel. OnbReferansId may be null.
            KanalAcente kanalAcente = (KanalAcente)AnaModel;
            HotelSejourKanalGiris(kanalAcente.OnbReferansId, kanalAcente.Kodu);

        }

        /// <summary>
        /// otel sejoura kanal girişini tetikler.
        /// </summary>
        /// <param name="refid">Referans Id</param>
        /// <param name="h2sacentaid">Acenta kodu</param>
        private void HotelSejourKanalGiris(int? refid,string h2sacentaid)
        {
            hotel2SejourServis = new Hotel2SejourServis();
            // The Sejour integration counts as set up only if at least one undeleted KanalGiris
            // row has it as its integration company. With no such row, FirstOrDefault returns null
            // and the click does nothing, with no message to the user.
            var result = Velrevex.Interface.Data.ReadSrv<KanalGiris>(x => x.Silinmis == false && x.KanalEntegrasyonFirmasi == KanalEntegrasyonFirmasi.Sejour, null).FirstOrDefault();
            
            if(result!=null)
            {
                // Both values pass through unchanged, so a null reference id or a null code
                // reaches Esitlemeler as it is.
                hotel2SejourServis.Esitlemeler(refid,h2sacentaid);
            }
        }
        
       


        /// <summary>
        /// Ana Modeli viev modele atar.
        /// </summary>
        public override void BasedenView()
        {
            // ViewModel is the same object as AnaModel, so edits in the bound controls change the
            // entity directly.
            ViewModel = AnaModel;

        }
        /// <summary>
        /// DataBindingsde belirlenmiş olan barındırıcıları viev modele doldurur.
        /// </summary>
        public override void DataSourceAt()
        {
            // This replaces the designer's KanalAcente type placeholder with the live instance, so
            // the bindings start reading and writing its properties.
            kanalAcenteBindingSource.DataSource = ViewModel;
        }

        /// <summary>
        /// Form için Override edildi.
        /// </summary>
        /// <param name="entity"></param>
        public override void baseentityoku(LinkIViewModel entity)
        {


            // Supplies KanalAcente as the type argument, so the base reading logic works with this
            // form's entity type.
            baseentityoku2<KanalAcente>(entity);
        }
        #endregion

        #region Designer

        /// <summary>
        /// The binding source is created inside this container, so disposing the container also
        /// disposes the binding source.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // The container is released only on managed disposal; when disposing is false, the
            // call goes straight to the base.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides its own controls, this also sizes the base form's layout control, navigator and
        /// button dock. They stack at y 0, 478 and 509 in an 820 by 592 client area (478 + 31 =
        /// 509, and 509 + 83 = 592).
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KanalAcenteTanimlama));
            this.kanalAcenteBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForKodu = new DevExpress.XtraLayout.LayoutControlItem();
            this.KoduTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForAdi = new DevExpress.XtraLayout.LayoutControlItem();
            this.AdiTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForKanalEsitlemeler = new DevExpress.XtraLayout.LayoutControlItem();
            this.KanalEsitlemelerVelrevexEditableGridviewInheritance = new Velrevex.Base.Components.UserContol.VelrevexEditableGridviewInheritance();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ItemForAcentaId = new DevExpress.XtraLayout.LayoutControlItem();
            this.AcentaIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnguncelle = new DevExpress.XtraEditors.SimpleButton();
            this.ItemForOnbReferansId = new DevExpress.XtraLayout.LayoutControlItem();
            this.OnbReferansIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.PasifCheckEditRenvivel = new Velrevex.Base.Components.CheckEditRenvivel();
            this.ItemForPasif = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).BeginInit();
            this.pcNavigation.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kanalAcenteBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KoduTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKanalEsitlemeler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KanalEsitlemelerVelrevexEditableGridviewInheritance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAcentaId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AcentaIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOnbReferansId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OnbReferansIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PasifCheckEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPasif)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.AllowGeneratingCollectionProperties = DevExpress.Utils.DefaultBoolean.True;
            this.velrevexDataLayoutControl1.AllowGeneratingNestedGroups = DevExpress.Utils.DefaultBoolean.True;
            this.velrevexDataLayoutControl1.Controls.Add(this.btnguncelle);
            this.velrevexDataLayoutControl1.Controls.Add(this.KoduTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.AdiTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.KanalEsitlemelerVelrevexEditableGridviewInheritance);
            this.velrevexDataLayoutControl1.Controls.Add(this.AcentaIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.OnbReferansIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.PasifCheckEditRenvivel);
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(820, 478);
            this.velrevexDataLayoutControl1.TabIndex = 0;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Size = new System.Drawing.Size(820, 478);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 478);
            this.pcNavigation.Size = new System.Drawing.Size(820, 31);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(816, 27);
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 509);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.OriginalSize = new System.Drawing.Size(200, 83);
            this.dockbtn.Size = new System.Drawing.Size(820, 83);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Size = new System.Drawing.Size(814, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(814, 53);
            // 
            // kanalAcenteBindingSource
            // 
            this.kanalAcenteBindingSource.DataSource = typeof(Velrevex.Data.Model.Onburo.KanalAcente);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForKodu,
            this.ItemForAdi,
            this.layoutControlGroup3,
            this.ItemForAcentaId,
            this.layoutControlItem1,
            this.ItemForOnbReferansId,
            this.ItemForPasif});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(820, 478);
            // 
            // ItemForKodu
            // 
            this.ItemForKodu.Control = this.KoduTextEdit;
            this.ItemForKodu.Location = new System.Drawing.Point(0, 0);
            this.ItemForKodu.MaxSize = new System.Drawing.Size(300, 24);
            this.ItemForKodu.MinSize = new System.Drawing.Size(92, 24);
            this.ItemForKodu.Name = "ItemForKodu";
            this.ItemForKodu.Size = new System.Drawing.Size(300, 26);
            this.ItemForKodu.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForKodu.Text = "Kodu";
            this.ItemForKodu.TextSize = new System.Drawing.Size(44, 13);
            // 
            // KoduTextEdit
            // 
            this.KoduTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.kanalAcenteBindingSource, "Kodu", true));
            this.KoduTextEdit.Location = new System.Drawing.Point(58, 2);
            this.KoduTextEdit.Name = "KoduTextEdit";
            this.KoduTextEdit.Size = new System.Drawing.Size(240, 20);
            this.KoduTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.KoduTextEdit.TabIndex = 0;
            // 
            // ItemForAdi
            // 
            this.ItemForAdi.Control = this.AdiTextEdit;
            this.ItemForAdi.Location = new System.Drawing.Point(0, 26);
            this.ItemForAdi.MaxSize = new System.Drawing.Size(300, 24);
            this.ItemForAdi.MinSize = new System.Drawing.Size(92, 24);
            this.ItemForAdi.Name = "ItemForAdi";
            this.ItemForAdi.Size = new System.Drawing.Size(820, 24);
            this.ItemForAdi.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForAdi.Text = "Adı";
            this.ItemForAdi.TextSize = new System.Drawing.Size(44, 13);
            // 
            // AdiTextEdit
            // 
            this.AdiTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.kanalAcenteBindingSource, "Adi", true));
            this.AdiTextEdit.Location = new System.Drawing.Point(58, 28);
            this.AdiTextEdit.Name = "AdiTextEdit";
            this.AdiTextEdit.Size = new System.Drawing.Size(240, 20);
            this.AdiTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.AdiTextEdit.TabIndex = 1;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForKanalEsitlemeler});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 98);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(820, 380);
            this.layoutControlGroup3.Text = "Karşılık Kodları";
            // 
            // ItemForKanalEsitlemeler
            // 
            this.ItemForKanalEsitlemeler.Control = this.KanalEsitlemelerVelrevexEditableGridviewInheritance;
            this.ItemForKanalEsitlemeler.Location = new System.Drawing.Point(0, 0);
            this.ItemForKanalEsitlemeler.Name = "ItemForKanalEsitlemeler";
            this.ItemForKanalEsitlemeler.Size = new System.Drawing.Size(796, 335);
            this.ItemForKanalEsitlemeler.StartNewLine = true;
            this.ItemForKanalEsitlemeler.Text = "Karşılık Kodları";
            this.ItemForKanalEsitlemeler.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForKanalEsitlemeler.TextVisible = false;
            // 
            // KanalEsitlemelerVelrevexEditableGridviewInheritance
            // 
            this.KanalEsitlemelerVelrevexEditableGridviewInheritance.DataBindings.Add(new System.Windows.Forms.Binding("RenvivelDataSource", this.kanalAcenteBindingSource, "KanalEsitlemeler", true));
            this.KanalEsitlemelerVelrevexEditableGridviewInheritance.Location = new System.Drawing.Point(14, 133);
            this.KanalEsitlemelerVelrevexEditableGridviewInheritance.MainView = this.gridView1;
            this.KanalEsitlemelerVelrevexEditableGridviewInheritance.Name = "KanalEsitlemelerVelrevexEditableGridviewInheritance";
            this.KanalEsitlemelerVelrevexEditableGridviewInheritance.Repository = null;
            this.KanalEsitlemelerVelrevexEditableGridviewInheritance.Size = new System.Drawing.Size(792, 331);
            this.KanalEsitlemelerVelrevexEditableGridviewInheritance.TabIndex = 3;
            this.KanalEsitlemelerVelrevexEditableGridviewInheritance.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.KanalEsitlemelerVelrevexEditableGridviewInheritance.ViewHolder = null;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.KanalEsitlemelerVelrevexEditableGridviewInheritance;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // ItemForAcentaId
            // 
            this.ItemForAcentaId.Control = this.AcentaIdLookUpEditRenvivel;
            this.ItemForAcentaId.Location = new System.Drawing.Point(0, 50);
            this.ItemForAcentaId.MaxSize = new System.Drawing.Size(250, 24);
            this.ItemForAcentaId.MinSize = new System.Drawing.Size(92, 24);
            this.ItemForAcentaId.Name = "ItemForAcentaId";
            this.ItemForAcentaId.Size = new System.Drawing.Size(820, 24);
            this.ItemForAcentaId.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForAcentaId.Text = "Acenta";
            this.ItemForAcentaId.TextSize = new System.Drawing.Size(44, 13);
            // 
            // AcentaIdLookUpEditRenvivel
            // 
            this.AcentaIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.kanalAcenteBindingSource, "AcentaId", true));
            this.AcentaIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.AcentaIdLookUpEditRenvivel.Location = new System.Drawing.Point(58, 52);
            this.AcentaIdLookUpEditRenvivel.Name = "AcentaIdLookUpEditRenvivel";
            this.AcentaIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.AcentaIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.AcentaIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.AcentaIdLookUpEditRenvivel.Size = new System.Drawing.Size(190, 20);
            this.AcentaIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.AcentaIdLookUpEditRenvivel.TabIndex = 2;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.btnguncelle;
            this.layoutControlItem1.Location = new System.Drawing.Point(300, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(100, 26);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(70, 26);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(520, 26);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // btnguncelle
            // 
            this.btnguncelle.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnguncelle.ImageOptions.Image")));
            this.btnguncelle.Location = new System.Drawing.Point(302, 2);
            this.btnguncelle.Name = "btnguncelle";
            this.btnguncelle.Size = new System.Drawing.Size(96, 22);
            this.btnguncelle.StyleController = this.velrevexDataLayoutControl1;
            this.btnguncelle.TabIndex = 5;
            this.btnguncelle.Text = "Güncelle";
            // 
            // ItemForOnbReferansId
            // 
            this.ItemForOnbReferansId.Control = this.OnbReferansIdLookUpEditRenvivel;
            this.ItemForOnbReferansId.Location = new System.Drawing.Point(0, 74);
            this.ItemForOnbReferansId.MaxSize = new System.Drawing.Size(250, 24);
            this.ItemForOnbReferansId.MinSize = new System.Drawing.Size(200, 24);
            this.ItemForOnbReferansId.Name = "ItemForOnbReferansId";
            this.ItemForOnbReferansId.Size = new System.Drawing.Size(250, 24);
            this.ItemForOnbReferansId.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForOnbReferansId.Text = "Referans";
            this.ItemForOnbReferansId.TextSize = new System.Drawing.Size(44, 13);
            // 
            // OnbReferansIdLookUpEditRenvivel
            // 
            this.OnbReferansIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.kanalAcenteBindingSource, "OnbReferansId", true));
            this.OnbReferansIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.OnbReferansIdLookUpEditRenvivel.Location = new System.Drawing.Point(58, 76);
            this.OnbReferansIdLookUpEditRenvivel.Name = "OnbReferansIdLookUpEditRenvivel";
            this.OnbReferansIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.OnbReferansIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OnbReferansIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.OnbReferansIdLookUpEditRenvivel.Size = new System.Drawing.Size(190, 20);
            this.OnbReferansIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.OnbReferansIdLookUpEditRenvivel.TabIndex = 4;
            // 
            // PasifCheckEditRenvivel
            // 
            this.PasifCheckEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.kanalAcenteBindingSource, "Pasif", true));
            this.PasifCheckEditRenvivel.Location = new System.Drawing.Point(252, 76);
            this.PasifCheckEditRenvivel.Name = "PasifCheckEditRenvivel";
            this.PasifCheckEditRenvivel.Properties.Caption = "Pasif";
            this.PasifCheckEditRenvivel.Size = new System.Drawing.Size(566, 20);
            this.PasifCheckEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.PasifCheckEditRenvivel.TabIndex = 6;
            // 
            // ItemForPasif
            // 
            this.ItemForPasif.Control = this.PasifCheckEditRenvivel;
            this.ItemForPasif.Location = new System.Drawing.Point(250, 74);
            this.ItemForPasif.Name = "ItemForPasif";
            this.ItemForPasif.Size = new System.Drawing.Size(570, 24);
            this.ItemForPasif.Text = "Pasif";
            this.ItemForPasif.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForPasif.TextVisible = false;
            // 
            // KanalAcenteTanimlama
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(820, 592);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("KanalAcenteTanimlama.IconOptions.Icon")));
            this.Name = "KanalAcenteTanimlama";
            this.Text = "Acenta Eşitleme Tablosu";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).EndInit();
            this.pcNavigation.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kanalAcenteBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KoduTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKanalEsitlemeler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KanalEsitlemelerVelrevexEditableGridviewInheritance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAcentaId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AcentaIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOnbReferansId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OnbReferansIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PasifCheckEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPasif)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Every editor below binds one of this source's properties: Kodu, Adi, AcentaId,
        /// OnbReferansId and Pasif, plus KanalEsitlemeler for the grid.
        /// </summary>
        private System.Windows.Forms.BindingSource kanalAcenteBindingSource;
        private DevExpress.XtraEditors.TextEdit KoduTextEdit;
        private DevExpress.XtraEditors.TextEdit AdiTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKodu;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAdi;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKanalEsitlemeler;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        /// <summary>
        /// Its RenvivelDataSource is bound to KanalEsitlemeler, so the rows it shows come from the
        /// entity's collection, and gridView1 is its only view.
        /// </summary>
        private Velrevex.Base.Components.UserContol.VelrevexEditableGridviewInheritance KanalEsitlemelerVelrevexEditableGridviewInheritance;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private Velrevex.Base.Components.LookUpEditRenvivel AcentaIdLookUpEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAcentaId;
        private Velrevex.Base.Components.LookUpEditRenvivel OnbReferansIdLookUpEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOnbReferansId;
        /// <summary>
        /// Its Click handler is attached in init, not in the designer code.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnguncelle;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private Velrevex.Base.Components.CheckEditRenvivel PasifCheckEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPasif;

        #endregion
    }
}
