/*
 * Edits one TumBilbord set: its Kodu, Adi, DefAcentaId and BilbordKaynak fields, and its
 * Bilbordlar in a grid. The constructors that take data first pick the set to edit. They read it
 * through CreateModel, load an agency's set through the Entity Framework context, or reuse or
 * create one on an ITumBilbordlu. They then follow a fixed order: baseentity, the TumBilbord
 * field, AnaModel, InitializeComponent, BasedenView, and finally pointing the layout control at
 * ViewModel. Unless the set's source is OzelKontenjan, the grid's SingleKolon column is hidden.
 */
using Velrevex.Base.Forms;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.StyleFormatConditions;
using Microsoft.Win32;
using Velrevex.Base.Components;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using System.Data.Entity;
namespace Velrevex.Onburo
{
    /// <summary>
    /// Every constructor sets kaydetsiz to true; only the two that take data hook the Load handler.
    /// </summary>
    public class TumBilbordTanim : Velrevex.Base.Forms.BaseTanimFormOzel, Velrevex.Interface.IEditForm, Velrevex.Interface.IBaseForm, Velrevex.Interface.IHataAlici, Velrevex.Interface.IHataGosterici, Velrevex.Interface.INotGosterici, System.IDisposable
    {
        /// <summary>
        /// Same object as baseentity, AnaModel and, after BasedenView, ViewModel; it stays null in
        /// a form built with no arguments.
        /// </summary>
        public Velrevex.Data.Model.Onburo.TumBilbord TumBilbord;
        private System.Windows.Forms.BindingSource tumBilbordBindingSource;
        private Velrevex.Base.Components.TextEditRenvivel KoduTextEditRenvivel;
        private Velrevex.Base.Components.TextEditRenvivel AdiTextEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBilbordlar;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKodu;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAdi;
        private Velrevex.Base.Components.VelrevexGridControl BilbordlarVelrevexGridControl;
        private Velrevex.Base.Components.LookUpEditRenvivel DefAcentaIdLookUpEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDefAcentaId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBilbordKaynak;
        private ComboBoxEditRenvivel BilbordKaynakComboBoxEditRenvivel;
        /// <summary>
        /// Owns the binding source made in InitializeComponent and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the controls only: no set is chosen, TumBilbord stays null and Load is not
        /// hooked.
        /// </summary>
        public TumBilbordTanim() {
            this.kaydetsiz = true;
            this.InitializeComponent();
        }

        /// <summary>
        /// An Acenta in entity.Model gets its own set, loaded or newly made as an OnRez set with
        /// that agency as default; any other model is handed to CreateModel with entity.ViewType.
        /// </summary>
        public TumBilbordTanim(LinkIViewModel entity) {
            this.kaydetsiz = true;
            Load += TumBilbordTanim_Load;
            var Acenta = entity.Model as Acenta;
            // A board opened from its own list (TumBilbord.IEditRun) comes by its id, with no
            // agency: it is read with its TumBilbordEk and its boards' price positions.
            if (Acenta == null)
                baseentity = (TumBilbord)GenelStaticler.RenvivelData.CreateModel(entity.ViewType, entity, "TumBilbordEk", "Bilbordlar", "Bilbordlar.BilbordFiyatKonumlar");
            else
            {
            // Only the agency's TumBilbord reference is loaded here, with its TumBilbordEk; the
            // boards are loaded only when a set was found, otherwise a new set is created below.
            Acenta.aktifrep._dbContext.Entry(Acenta)
                .Reference(x => x.TumBilbord)
                .Query()
                .Include(x => x.TumBilbordEk)
                .Load();
            // Boards are loaded together with their BilbordFiyatKonumlar before
            // InitializeComponent, so the grid bound to Bilbordlar sees the full collection when
            // it first binds.
            if (Acenta.TumBilbord != null)
                Acenta.aktifrep._dbContext.Entry(Acenta.TumBilbord)
                    .Collection(x => x.Bilbordlar)
                    .Query()
                    .Include(x => x.BilbordFiyatKonumlar)
                    .Load();
            baseentity = ((Acenta)entity.Model).TumBilbord ?? new TumBilbord()
            {
                SirketId = OnburoParams.Sid,
                Adi = Acenta.Adi + "Ön Rezervasyonlari",
                Kodu = DateTime.Now.ToString() + "OnRezler",
                DefAcentaId = Acenta.Id,
                BilbordKaynak = BilbordKaynak.OnRez
            };
            }
            this.TumBilbord = (Velrevex.Data.Model.Onburo.TumBilbord)baseentity;
            AnaModel = (Velrevex.Interface.IBaseModel)baseentity;
            this.InitializeComponent();
            // BasedenView reads AnaModel, so it has to follow the assignment above.
            BasedenView();
            // Swaps the designer's tumBilbordBindingSource, set in InitializeComponent, for the
            // entity itself as the layout control's source.
            velrevexDataLayoutControl1.DataSource = this.ViewModel;
            // The single-room column is hidden here and again in the Load handler; this
            // constructor hooks Load before InitializeComponent, so both paths run.
            if (TumBilbord.BilbordKaynak != BilbordKaynak.OzelKontenjan)
            {
                BilbordlarVelrevexGridControl.gvListe.Columns["SingleKolon"].Visible = false;
            }
        }
        public void DefaultButtonuEkle()
        {
        }

        /// <summary>
        /// Stores the fixed value 107, as text, under the MuhKasaListeKonfi parameter each time it
        /// runs.
        /// </summary>
        private void Btn_Click(object sender, System.EventArgs e)
        {
            OnbParamTip param = OnbParamTip.MuhKasaListeKonfi;
            int deger = 107;
            OnbParam.PutParam(param, deger.ToString());
        }

        /// <summary>
        /// Reads TumBilbord, so it relies on a data-taking constructor having set it before the
        /// form loads.
        /// </summary>
        private void TumBilbordTanim_Load(object sender, System.EventArgs e)
        {
            if (TumBilbord.BilbordKaynak != BilbordKaynak.OzelKontenjan)
            {
                BilbordlarVelrevexGridControl.gvListe.Columns["SingleKolon"].Visible = false;
            }
        }
        /// <summary>
        /// Builds or reuses a set for an agency or a booking. Kontenjan picks KTumBilbord
        /// (allotments) over TumBilbord (pre-reservations).
        /// </summary>
        public TumBilbordTanim(ITumBilbordlu acenta, bool Kontenjan)
        {
            Load += TumBilbordTanim_Load;
            this.kaydetsiz = true;
            // Only a missing set is created, and the new one is held by this form alone; for
            // example, an Adi of "Ege" gives "EgeKontenjanları", since no space is added.
            if (Kontenjan)
            {
                // A new set gets a code from the current time, so two sets created in the same
                // second get the same Kodu.
                this.baseentity = (acenta.KTumBilbord ?? new TumBilbord()
                {
                    SirketId = OnburoParams.Sid,
                    Adi = acenta.Adi + "Kontenjanları",
                    Kodu = DateTime.Now.ToString() + "Kontenjan"
                });
            }
            else
            {
                this.baseentity = (acenta.TumBilbord ?? new TumBilbord()
                {
                    SirketId = OnburoParams.Sid,
                    Adi = acenta.Adi + "Ön Rezervasyonlari",
                    Kodu = DateTime.Now.ToString() + "OnRezler"
                });
            }

            this.TumBilbord = (Velrevex.Data.Model.Onburo.TumBilbord)baseentity;
            if (!Kontenjan)
            {
                // Exact type checks: a subclass of Acenta or Rez matches neither branch and keeps
                // whatever DefAcentaId and BilbordKaynak it already had.
                if (acenta.GetType() == typeof(Acenta))
                {
                    // An existing default agency is kept; only an empty one is filled in, while
                    // BilbordKaynak is overwritten every time.
                    if (this.TumBilbord.DefAcentaId == null)
                    {
                        this.TumBilbord.DefAcentaId = acenta.Id;
                    }

                    this.TumBilbord.BilbordKaynak = BilbordKaynak.OnRez;
                }
                if (acenta.GetType() == typeof(Rez))
                {
                    if (this.TumBilbord.DefAcentaId == null)
                    {
                        // For a booking, the default agency comes from the agency on its
                        // DefGeceleme result.
                        this.TumBilbord.DefAcentaId = ((Rez)acenta).DefGeceleme().AcentaId;
                    }

                    // A booking's set is always sourced from the reservation place, replacing any
                    // earlier BilbordKaynak.
                    this.TumBilbord.BilbordKaynak = BilbordKaynak.RezervasyonYeri;
                }
            }
            else
            {
                // Allotment sets are only sourced from an agency; a booking passed with Kontenjan
                // true gets no DefAcentaId and no BilbordKaynak set here.
                if (acenta.GetType() == typeof(Acenta))
                {
                    if (this.TumBilbord.DefAcentaId == null)
                    {
                        this.TumBilbord.DefAcentaId = acenta.Id;
                    }

                    // OzelKontenjan is the only source for which the Load handler leaves
                    // SingleKolon visible.
                    this.TumBilbord.BilbordKaynak = BilbordKaynak.OzelKontenjan;
                }
            }
            // AnaModel must be set before BasedenView, which casts it back to TumBilbord for the
            // ViewModel bound next.
            AnaModel = (Velrevex.Interface.IBaseModel)baseentity;
            this.InitializeComponent();
            BasedenView();
            velrevexDataLayoutControl1.DataSource = this.ViewModel;
            // Only this constructor hooks FormClosed, and the handler does nothing.
            FormClosed += TumBilbordTanim_FormClosed;
        }

        private void TumBilbordTanim_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {

        }

        /// <summary>
        /// Runs after InitializeComponent in both data-taking constructors; a null AnaModel yields
        /// a null ViewModel, and any type other than TumBilbord makes the cast throw.
        /// </summary>
        public override void BasedenView()
        {
            // The view model is the entity itself, so edits in the form change the TumBilbord
            // instance directly.
            this.ViewModel = (Velrevex.Data.Model.Onburo.TumBilbord)AnaModel;
        }

        /// <summary>
        /// Disposing the designer container also disposes the binding source, before the base form
        /// cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Puts Kodu and Adi on full-width rows, with DefAcentaId and BilbordKaynak side by side
        /// below them and the Bilbordlar grid filling the rest. Each editor binds through
        /// tumBilbordBindingSource, whose DataSource here is only the TumBilbord type. The grid's
        /// append, remove and edit buttons are hidden, the BilbordKaynak combo allows picking but
        /// not typing, and DefAcentaId accepts null. The BeginInit/EndInit pairs hold the inherited
        /// panels' layout until every child is set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TumBilbordTanim));
            this.tumBilbordBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForBilbordlar = new DevExpress.XtraLayout.LayoutControlItem();
            this.BilbordlarVelrevexGridControl = new Velrevex.Base.Components.VelrevexGridControl();
            this.ItemForKodu = new DevExpress.XtraLayout.LayoutControlItem();
            this.KoduTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForAdi = new DevExpress.XtraLayout.LayoutControlItem();
            this.AdiTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForDefAcentaId = new DevExpress.XtraLayout.LayoutControlItem();
            this.DefAcentaIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.ItemForBilbordKaynak = new DevExpress.XtraLayout.LayoutControlItem();
            this.BilbordKaynakComboBoxEditRenvivel = new Velrevex.Base.Components.ComboBoxEditRenvivel();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).BeginInit();
            this.pcNavigation.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tumBilbordBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBilbordlar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BilbordlarVelrevexGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KoduTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDefAcentaId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DefAcentaIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBilbordKaynak)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BilbordKaynakComboBoxEditRenvivel.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.KoduTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.AdiTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.BilbordlarVelrevexGridControl);
            this.velrevexDataLayoutControl1.Controls.Add(this.DefAcentaIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.BilbordKaynakComboBoxEditRenvivel);
            this.velrevexDataLayoutControl1.DataSource = this.tumBilbordBindingSource;
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(800, 336);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Size = new System.Drawing.Size(800, 336);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 336);
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 367);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.Size = new System.Drawing.Size(800, 83);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Location = new System.Drawing.Point(3, 27);
            this.dockbtn_Container.Size = new System.Drawing.Size(794, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(794, 53);
            // 
            // tumBilbordBindingSource
            // 
            this.tumBilbordBindingSource.DataSource = typeof(Velrevex.Data.Model.Onburo.TumBilbord);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForBilbordlar,
            this.ItemForKodu,
            this.ItemForAdi,
            this.ItemForDefAcentaId,
            this.ItemForBilbordKaynak});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(780, 316);
            // 
            // ItemForBilbordlar
            // 
            this.ItemForBilbordlar.Control = this.BilbordlarVelrevexGridControl;
            this.ItemForBilbordlar.Location = new System.Drawing.Point(0, 72);
            this.ItemForBilbordlar.Name = "ItemForBilbordlar";
            this.ItemForBilbordlar.Size = new System.Drawing.Size(780, 244);
            this.ItemForBilbordlar.StartNewLine = true;
            this.ItemForBilbordlar.Text = "Bilbordlar";
            this.ItemForBilbordlar.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForBilbordlar.TextVisible = false;
            // 
            // BilbordlarVelrevexGridControl
            // 
            this.BilbordlarVelrevexGridControl.AnaGridLayoutControl = null;
            this.BilbordlarVelrevexGridControl.RenvivelListForm = this;
            this.BilbordlarVelrevexGridControl.DataBindings.Add(new System.Windows.Forms.Binding("GridTopluData", this.tumBilbordBindingSource, "Bilbordlar", true));
            this.BilbordlarVelrevexGridControl.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.BilbordlarVelrevexGridControl.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.BilbordlarVelrevexGridControl.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.BilbordlarVelrevexGridControl.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.BilbordlarVelrevexGridControl.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.BilbordlarVelrevexGridControl.Glink = null;
            this.BilbordlarVelrevexGridControl.GridTopluData = null;
            this.BilbordlarVelrevexGridControl.LinkIGraph = null;
            this.BilbordlarVelrevexGridControl.Location = new System.Drawing.Point(12, 84);
            this.BilbordlarVelrevexGridControl.Name = "BilbordlarVelrevexGridControl";
            this.BilbordlarVelrevexGridControl.Ozet = null;
            this.BilbordlarVelrevexGridControl.RSource = null;
            this.BilbordlarVelrevexGridControl.Size = new System.Drawing.Size(776, 240);
            this.BilbordlarVelrevexGridControl.splitterItem1 = null;
            this.BilbordlarVelrevexGridControl.TabIndex = 1;
            // 
            // ItemForKodu
            // 
            this.ItemForKodu.Control = this.KoduTextEditRenvivel;
            this.ItemForKodu.Location = new System.Drawing.Point(0, 0);
            this.ItemForKodu.Name = "ItemForKodu";
            this.ItemForKodu.Size = new System.Drawing.Size(780, 24);
            this.ItemForKodu.Text = "Kodu";
            this.ItemForKodu.TextSize = new System.Drawing.Size(70, 13);
            // 
            // KoduTextEditRenvivel
            // 
            this.KoduTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tumBilbordBindingSource, "Kodu", true));
            this.KoduTextEditRenvivel.Location = new System.Drawing.Point(94, 12);
            this.KoduTextEditRenvivel.Name = "KoduTextEditRenvivel";
            this.KoduTextEditRenvivel.Size = new System.Drawing.Size(694, 20);
            this.KoduTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.KoduTextEditRenvivel.TabIndex = 5;
            // 
            // ItemForAdi
            // 
            this.ItemForAdi.Control = this.AdiTextEditRenvivel;
            this.ItemForAdi.Location = new System.Drawing.Point(0, 24);
            this.ItemForAdi.Name = "ItemForAdi";
            this.ItemForAdi.Size = new System.Drawing.Size(780, 24);
            this.ItemForAdi.Text = "Adi";
            this.ItemForAdi.TextSize = new System.Drawing.Size(70, 13);
            // 
            // AdiTextEditRenvivel
            // 
            this.AdiTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tumBilbordBindingSource, "Adi", true));
            this.AdiTextEditRenvivel.Location = new System.Drawing.Point(94, 36);
            this.AdiTextEditRenvivel.Name = "AdiTextEditRenvivel";
            this.AdiTextEditRenvivel.Size = new System.Drawing.Size(694, 20);
            this.AdiTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.AdiTextEditRenvivel.TabIndex = 6;
            // 
            // ItemForDefAcentaId
            // 
            this.ItemForDefAcentaId.Control = this.DefAcentaIdLookUpEditRenvivel;
            this.ItemForDefAcentaId.Location = new System.Drawing.Point(0, 48);
            this.ItemForDefAcentaId.Name = "ItemForDefAcentaId";
            this.ItemForDefAcentaId.Size = new System.Drawing.Size(390, 24);
            this.ItemForDefAcentaId.Text = "Def Acenta Id";
            this.ItemForDefAcentaId.TextSize = new System.Drawing.Size(70, 13);
            // 
            // DefAcentaIdLookUpEditRenvivel
            // 
            this.DefAcentaIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tumBilbordBindingSource, "DefAcentaId", true));
            this.DefAcentaIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.DefAcentaIdLookUpEditRenvivel.Location = new System.Drawing.Point(94, 60);
            this.DefAcentaIdLookUpEditRenvivel.Name = "DefAcentaIdLookUpEditRenvivel";
            this.DefAcentaIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.DefAcentaIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DefAcentaIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.DefAcentaIdLookUpEditRenvivel.Size = new System.Drawing.Size(304, 20);
            this.DefAcentaIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.DefAcentaIdLookUpEditRenvivel.TabIndex = 7;
            // 
            // ItemForBilbordKaynak
            // 
            this.ItemForBilbordKaynak.Control = this.BilbordKaynakComboBoxEditRenvivel;
            this.ItemForBilbordKaynak.Location = new System.Drawing.Point(390, 48);
            this.ItemForBilbordKaynak.Name = "ItemForBilbordKaynak";
            this.ItemForBilbordKaynak.Size = new System.Drawing.Size(390, 24);
            this.ItemForBilbordKaynak.Text = "Bilbord Kaynak";
            this.ItemForBilbordKaynak.TextSize = new System.Drawing.Size(70, 13);
            // 
            // BilbordKaynakComboBoxEditRenvivel
            // 
            this.BilbordKaynakComboBoxEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tumBilbordBindingSource, "BilbordKaynak", true));
            this.BilbordKaynakComboBoxEditRenvivel.Location = new System.Drawing.Point(484, 60);
            this.BilbordKaynakComboBoxEditRenvivel.Name = "BilbordKaynakComboBoxEditRenvivel";
            this.BilbordKaynakComboBoxEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.BilbordKaynakComboBoxEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BilbordKaynakComboBoxEditRenvivel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.BilbordKaynakComboBoxEditRenvivel.Size = new System.Drawing.Size(304, 20);
            this.BilbordKaynakComboBoxEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.BilbordKaynakComboBoxEditRenvivel.TabIndex = 9;
            // 
            // TumBilbordTanim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("TumBilbordTanim.IconOptions.Icon")));
            this.Name = "TumBilbordTanim";
            this.Text = "TumBilbord";
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).EndInit();
            this.pcNavigation.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tumBilbordBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBilbordlar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BilbordlarVelrevexGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KoduTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDefAcentaId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DefAcentaIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBilbordKaynak)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BilbordKaynakComboBoxEditRenvivel.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
