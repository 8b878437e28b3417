/*
 * A WinForms edit form for a department record on a DevExpress data layout, with two text editors
 * and two check editors all bound through one BindingSource to the properties Kodu, Adi,
 * SipMenuAcilsin and KayittaPlanlandiyaAl. The entity constructor builds the model from the passed
 * view model, copies it into ViewModel, then points the binding source at it. The explicit
 * IBaseForm members forward to the base form.
 */
using Velrevex.Base.Components;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using DevExpress.XtraLayout;
using System.ComponentModel;
using System.Windows.Forms;

namespace Velrevex.Base.Forms
{
    public class DepartmanTanim : BaseTanimFormOzel, IEditForm
    {
        private BindingSource departmanBindingSource;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraEditors.CheckEdit SipMenuAcilsinCheckEdit;
        private LayoutControlItem ItemForSipMenuAcilsin;
        private TextEditRenvivel textEditRenvivel1;
        private TextEditRenvivel textEditRenvivel2;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlGroup layoutControlGroup4;
        private CheckEditRenvivel KayittaPlanlandiyaAlCheckEditRenvivel;
        private LayoutControlItem ItemForKayittaPlanlandiyaAl;
        private IContainer components = null;

        /// <summary>
        /// Only builds the controls: no model is created or bound, so the binding source keeps its
        /// design-time Departman type.
        /// </summary>
        public DepartmanTanim() : base()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Order matters: BasedenView must run before DataSourceAt, or the binding source receives
        /// whatever ViewModel held before.
        /// </summary>
        public DepartmanTanim(LinkIViewModel entity) : base()
        {
            // The model is cast to Departman, so a model of any other type throws
            // InvalidCastException here.
            baseentity = (Departman)GenelStaticler.RenvivelData.CreateModel(entity.ViewType, entity);
            AnaModel = baseentity;

            InitializeComponent();
            BasedenView();
            DataSourceAt();
        }

        public override void baseentityoku(LinkIViewModel entity)
        {
            // Passes Departman as the type argument to the base generic loader.
            baseentityoku2<Departman>(entity);
        }

        public override void DataSourceAt()
        {
            // Replacing DataSource rebinds all four editors, whose bindings name Departman
            // properties.
            departmanBindingSource.DataSource = ViewModel;
        }

        public override void BasedenView()
        {
            ViewModel = AnaModel;
        }

        /// <summary>
        /// The components container owns the binding source, so it is released here with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DepartmanTanim));
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditRenvivel1 = new Velrevex.Base.Components.TextEditRenvivel();
            this.departmanBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditRenvivel2 = new Velrevex.Base.Components.TextEditRenvivel();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForSipMenuAcilsin = new DevExpress.XtraLayout.LayoutControlItem();
            this.SipMenuAcilsinCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.KayittaPlanlandiyaAlCheckEditRenvivel = new Velrevex.Base.Components.CheckEditRenvivel();
            this.ItemForKayittaPlanlandiyaAl = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).BeginInit();
            this.pcNavigation.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRenvivel1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.departmanBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRenvivel2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSipMenuAcilsin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SipMenuAcilsinCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KayittaPlanlandiyaAlCheckEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKayittaPlanlandiyaAl)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.AllowGeneratingCollectionProperties = DevExpress.Utils.DefaultBoolean.False;
            this.velrevexDataLayoutControl1.AllowGeneratingNestedGroups = DevExpress.Utils.DefaultBoolean.False;
            this.velrevexDataLayoutControl1.Controls.Add(this.SipMenuAcilsinCheckEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.textEditRenvivel1);
            this.velrevexDataLayoutControl1.Controls.Add(this.textEditRenvivel2);
            this.velrevexDataLayoutControl1.Controls.Add(this.KayittaPlanlandiyaAlCheckEditRenvivel);
            this.velrevexDataLayoutControl1.DataSource = this.departmanBindingSource;
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(516, 214);
            this.velrevexDataLayoutControl1.TabIndex = 0;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Size = new System.Drawing.Size(516, 214);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 214);
            this.pcNavigation.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.pcNavigation.Size = new System.Drawing.Size(516, 31);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ListeNavigator.Size = new System.Drawing.Size(512, 27);
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 245);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.OriginalSize = new System.Drawing.Size(200, 84);
            this.dockbtn.Size = new System.Drawing.Size(516, 84);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Size = new System.Drawing.Size(510, 54);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(510, 54);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3,
            this.layoutControlGroup4});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(516, 214);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup3.CaptionImageOptions.Image")));
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.emptySpaceItem1});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(516, 93);
            this.layoutControlGroup3.Text = "Departman Bilgileri";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.textEditRenvivel1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "ItemForKodu";
            this.layoutControlItem1.Size = new System.Drawing.Size(154, 24);
            this.layoutControlItem1.Text = "Kodu";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(24, 13);
            // 
            // textEditRenvivel1
            // 
            this.textEditRenvivel1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.departmanBindingSource, "Kodu", true));
            this.textEditRenvivel1.Location = new System.Drawing.Point(50, 35);
            this.textEditRenvivel1.Name = "textEditRenvivel1";
            this.textEditRenvivel1.Size = new System.Drawing.Size(114, 20);
            this.textEditRenvivel1.StyleController = this.velrevexDataLayoutControl1;
            this.textEditRenvivel1.TabIndex = 5;
            // 
            // departmanBindingSource
            // 
            this.departmanBindingSource.DataSource = typeof(Departman);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.textEditRenvivel2;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem2.Name = "ItemForAdi";
            this.layoutControlItem2.Size = new System.Drawing.Size(492, 24);
            this.layoutControlItem2.Text = "Adi";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(24, 13);
            // 
            // textEditRenvivel2
            // 
            this.textEditRenvivel2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.departmanBindingSource, "Adi", true));
            this.textEditRenvivel2.Location = new System.Drawing.Point(50, 59);
            this.textEditRenvivel2.Name = "textEditRenvivel2";
            this.textEditRenvivel2.Size = new System.Drawing.Size(452, 20);
            this.textEditRenvivel2.StyleController = this.velrevexDataLayoutControl1;
            this.textEditRenvivel2.TabIndex = 6;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(154, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(338, 24);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup4.CaptionImageOptions.Image")));
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForSipMenuAcilsin,
            this.ItemForKayittaPlanlandiyaAl});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 93);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(516, 121);
            this.layoutControlGroup4.Text = "Crm Operasyon Takip Ayarları";
            // 
            // ItemForSipMenuAcilsin
            // 
            this.ItemForSipMenuAcilsin.Control = this.SipMenuAcilsinCheckEdit;
            this.ItemForSipMenuAcilsin.Location = new System.Drawing.Point(0, 0);
            this.ItemForSipMenuAcilsin.Name = "ItemForSipMenuAcilsin";
            this.ItemForSipMenuAcilsin.Size = new System.Drawing.Size(492, 24);
            this.ItemForSipMenuAcilsin.Text = "Sip Menu Acilsin";
            this.ItemForSipMenuAcilsin.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForSipMenuAcilsin.TextVisible = false;
            // 
            // SipMenuAcilsinCheckEdit
            // 
            this.SipMenuAcilsinCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.departmanBindingSource, "SipMenuAcilsin", true));
            this.SipMenuAcilsinCheckEdit.Location = new System.Drawing.Point(14, 128);
            this.SipMenuAcilsinCheckEdit.Name = "SipMenuAcilsinCheckEdit";
            this.SipMenuAcilsinCheckEdit.Properties.Caption = "Menu Ekleme Ekranını Göster";
            this.SipMenuAcilsinCheckEdit.Size = new System.Drawing.Size(488, 20);
            this.SipMenuAcilsinCheckEdit.StyleController = this.velrevexDataLayoutControl1;
            this.SipMenuAcilsinCheckEdit.TabIndex = 4;
            // 
            // KayittaPlanlandiyaAlCheckEditRenvivel
            // 
            this.KayittaPlanlandiyaAlCheckEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.departmanBindingSource, "KayittaPlanlandiyaAl", true));
            this.KayittaPlanlandiyaAlCheckEditRenvivel.Location = new System.Drawing.Point(14, 152);
            this.KayittaPlanlandiyaAlCheckEditRenvivel.Name = "KayittaPlanlandiyaAlCheckEditRenvivel";
            this.KayittaPlanlandiyaAlCheckEditRenvivel.Properties.Caption = "Operasyon Takip Kayıt Edilirken Planlandı konumuna Al";
            this.KayittaPlanlandiyaAlCheckEditRenvivel.Size = new System.Drawing.Size(488, 20);
            this.KayittaPlanlandiyaAlCheckEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.KayittaPlanlandiyaAlCheckEditRenvivel.TabIndex = 7;
            // 
            // ItemForKayittaPlanlandiyaAl
            // 
            this.ItemForKayittaPlanlandiyaAl.Control = this.KayittaPlanlandiyaAlCheckEditRenvivel;
            this.ItemForKayittaPlanlandiyaAl.Location = new System.Drawing.Point(0, 24);
            this.ItemForKayittaPlanlandiyaAl.Name = "ItemForKayittaPlanlandiyaAl";
            this.ItemForKayittaPlanlandiyaAl.Size = new System.Drawing.Size(492, 52);
            this.ItemForKayittaPlanlandiyaAl.Text = "Kayitta Planlandiya Al";
            this.ItemForKayittaPlanlandiyaAl.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForKayittaPlanlandiyaAl.TextVisible = false;
            // 
            // DepartmanTanim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(516, 329);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("DepartmanTanim.IconOptions.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.Name = "DepartmanTanim";
            this.Text = "Departman Tanım";
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).EndInit();
            this.pcNavigation.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRenvivel1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.departmanBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRenvivel2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSipMenuAcilsin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SipMenuAcilsinCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KayittaPlanlandiyaAlCheckEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKayittaPlanlandiyaAl)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region IBaseForm Members

        /// <summary>
        /// Forwards to the Form base, so IBaseForm callers act on this same window.
        /// </summary>
        void IBaseForm.Show()
        {
            base.Show();
        }

        System.Drawing.Point IBaseForm.Location
        {
            get
            {
                return base.Location;
            }
            set
            {
                base.Location = value;
            }
        }

        object IBaseForm.Tag
        {
            get
            {
                return base.Tag;
            }
            set
            {
                base.Tag = value;
            }
        }

        bool IBaseForm.ShowInTaskbar
        {
            get
            {
                return base.ShowInTaskbar;
            }
            set
            {
                base.ShowInTaskbar = value;
            }
        }

        bool IBaseForm.Visible
        {
            get
            {
                return base.Visible;
            }
            set
            {
                base.Visible = value;
            }
        }

        void IBaseForm.BringToFront()
        {
            base.BringToFront();
        }
        #endregion
    }
}
