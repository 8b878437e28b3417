/*
 * A form that lists the ExtraHrk rows of one folio and keeps that list current. The folio
 * constructor fills the list control from a snapshot of folio.ExtraHrk and gives it the folio's
 * Id. On Load the form registers with the shared RenvivelData, so ExtraHrk changes arrive through
 * RamUpdateEt. RamUpdateEt re-reads the folio's rows and refreshes the grid on the control's
 * thread. The UpdateEklemeler and UpdateCıkarmalar events later attach and detach that
 * registration.
 */
using Velrevex.Base.Components.UserContol;
using Velrevex.DesktopUtil;
using Velrevex.Interface;
using Velrevex.Data.Model.Onburo;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Velrevex.Base.Forms;

namespace Velrevex.Onburo.Tanimlamalar
{
    public class ExtraHrkTanim : Velrevex.Base.Forms.BaseTanimFormOzel, Velrevex.Interface.IEditForm, Velrevex.Interface.IBaseForm, Velrevex.Interface.IHataAlici, Velrevex.Interface.IHataGosterici, Velrevex.Interface.INotGosterici, System.IDisposable, Velrevex.Interface.IRenvivelListForm, Velrevex.Interface.IDataUpdateAlici, Velrevex.Interface.IControlRenvivel
    {
        /// <summary>
        /// Only the folio constructor sets this. With the other constructors it stays null, and
        /// RamUpdateEt then ignores every update.
        /// </summary>
        Velrevex.Data.Model.Onburo.Folio _folio;
        System.ComponentModel.IContainer components = null;
        System.Windows.Forms.BindingSource extraHrkBindingSource;

        public ExtraHrkTanim()
        {
            Init();
        }

        string Velrevex.Interface.IRenvivelListForm.Gelentip
        { get; set; }

        string Velrevex.Interface.IRenvivelListForm.Gelenparam
        { get; set; }

        public ExtraHrkTanim(Velrevex.Data.Model.Onburo.Folio folio)
        {
            // Set on the form before Init, matching the type the designer gives the list control.
            EklenecekTip = typeof(Velrevex.Data.Model.Onburo.ExtraHrk);
            Init();
            if (!this.DesignMode)
            {
                // The dock holding the function buttons is hidden in this folio view.
                this.dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;

                _folio = folio;
                var degerler = folio.ExtraHrk;
                // The list control gets a snapshot list, and its FolioId replaces the designer's
                // 0.
                extraHrkListUC1.DataSource = degerler.ToList();
                extraHrkListUC1.FolioId = folio.Id;
            }
        }

        public ExtraHrkTanim(Velrevex.Interface.LinkIViewModel entity)
        {
            // Unlike the other constructors, this one calls AsenkronOku before Init has built the
            // controls.
            if (!this.DesignMode)
            {
                this.entity = entity;
                AsenkronOku();
            }
            Init();
        }

        /// <summary>
        /// The base form is told the entity type is Oda, and BasedenView casts to the same type.
        /// </summary>
        protected override System.Type GetEntityType()
        {
            return typeof(Velrevex.Data.Model.Onburo.Oda);
        }

        private void Init()
        {
            // InitializeComponent is wrapped between a zamanla start and its bitir call.
            zamanla t = new zamanla("Initialize Component");
            InitializeComponent();
            t.bitir();
            zamanla t2 = new zamanla("Init");

            // Subscribed inside Init, so every constructor wires the Load handler.
            Load += FrmTeknik_Load;

        }

        public override void DataSourceAt()
        {
        }

        public override void BasedenView()
        {
            Velrevex.Data.Model.Onburo.Oda modl = (Velrevex.Data.Model.Onburo.Oda)baseentity;            
            // The explicit cast throws InvalidCastException if AnaModel is not an Oda.
            ViewModel = (Velrevex.Data.Model.Onburo.Oda)AnaModel;
        }

        public void UpdateBagla()
        {
            // Registers this form with the shared RenvivelData for ExtraHrk updates. Each call should
            // be paired with UpdateCoz.
            Velrevex.Interface.GenelStaticler.RenvivelData.SetAction<Velrevex.Data.Model.Onburo.ExtraHrk>(this);
        }

        public void UpdateCoz()
        {
            // Removes the registration that UpdateBagla made for this same form instance.
            Velrevex.Interface.GenelStaticler.RenvivelData.UnSetAction<Velrevex.Data.Model.Onburo.ExtraHrk>(this);
        }

        async void FrmTeknik_Load(object sender, EventArgs e)
        {
            // With ConfigureAwait(false), the rest of this handler runs after Load has returned
            // and may run off the UI thread, so the subscription below is made outside the UI
            // thread.
            await Task.Delay(1).ConfigureAwait(false);
            UpdateBagla();
            // Binding and unbinding follow these two events, so the registration can be removed
            // and restored repeatedly.
            this.UpdateEklemeler += UpdateBagla;
            this.UpdateCıkarmalar += UpdateCoz;
        }

        public void RamUpdateEt<T>(RamTekUpdate<T> tek) where T : EnBaseModel
        {
            // Only ExtraHrk updates are handled, and any other entity type falls through without
            // effect.
            switch (typeof(T).Name)
            {
                case nameof(Velrevex.Data.Model.Onburo.ExtraHrk):
                    // Changes to extra items of other folios are ignored here. Only an item whose
                    // FolioId matches this folio triggers a reload.
                    if (_folio != null && (tek.Yeniobj as Velrevex.Data.Model.Onburo.ExtraHrk).FolioId == _folio.Id)
                    {
                        if (extraHrkListUC1.InvokeRequired)
                        {
                            // Updates can arrive from a non-UI thread. BeginInvoke queues both the
                            // reload and the grid update onto the list control's thread without
                            // blocking the caller.
                            extraHrkListUC1.BeginInvoke(new MethodInvoker(() =>
                            {
                                // The whole list for the folio is read again instead of patching
                                // in the single changed object, so edits, additions and removals
                                // all show up.
                                var liste = Velrevex.Interface.Data.ReadWrite<Velrevex.Data.Model.Onburo.ExtraHrk>(x => x.FolioId == this._folio.Id, "Doviz").DataList;
                                extraHrkListUC1.UpdateDataSource(liste);
                            }));
                        }
                        else
                        {
                            // Already on the control's thread, so the same read and grid refresh
                            // run directly and synchronously.
                            var liste = Velrevex.Interface.Data.ReadWrite<Velrevex.Data.Model.Onburo.ExtraHrk>(x => x.FolioId == this._folio.Id, "Doviz").DataList;
                            extraHrkListUC1.UpdateDataSource(liste);
                        }
                    }
                    break;
            }
        }

        public void RamTopluUpdateEt()
        {

        }


        public object InvokeRenvivel(Action Act)
        {
            return null;
        }

        public void GrafikUpdate()
        {
        }

        /// <summary>
        /// Disposes the designer's component container, which owns the binding source, before the
        /// base form's cleanup.
        /// </summary>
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
            Velrevex.DesktopUtil.RenvivelGridExportService renvivelGridExportService1 = new Velrevex.DesktopUtil.RenvivelGridExportService();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExtraHrkTanim));
            extraHrkListUC1 = new Base.Components.UserContol.ExtraHrkListUC();
            extraHrkBindingSource = new System.Windows.Forms.BindingSource(components);
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)velrevexDataLayoutControl1).BeginInit();
            velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pcNavigation).BeginInit();
            pcNavigation.SuspendLayout();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)listBoxControl1).BeginInit();
            dockbtn.SuspendLayout();
            dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)extraHrkBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            velrevexDataLayoutControl1.AllowGeneratingCollectionProperties = DevExpress.Utils.DefaultBoolean.False;
            velrevexDataLayoutControl1.AllowGeneratingNestedGroups = DevExpress.Utils.DefaultBoolean.False;
            velrevexDataLayoutControl1.Controls.Add(extraHrkListUC1);
            velrevexDataLayoutControl1.Dock = DockStyle.Fill;
            velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            velrevexDataLayoutControl1.Size = new System.Drawing.Size(1068, 376);
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1 });
            layoutControlGroup1.Size = new System.Drawing.Size(1068, 376);
            // 
            // pcNavigation
            // 
            pcNavigation.Location = new System.Drawing.Point(0, 376);
            pcNavigation.Size = new System.Drawing.Size(1068, 31);
            ListeNavigator.Buttons.Append.Visible = false;
            ListeNavigator.Buttons.CancelEdit.Visible = false;
            ListeNavigator.Buttons.EndEdit.Visible = false;
            ListeNavigator.Buttons.NextPage.Visible = false;
            ListeNavigator.Buttons.PrevPage.Visible = false;
            ListeNavigator.Buttons.Remove.Visible = false;
            ListeNavigator.Size = new System.Drawing.Size(1064, 27);
            // 
            // panel1
            // 
            panel1.Controls.SetChildIndex(listBoxControl1, 0);
            // 
            // dockbtn
            // 
            dockbtn.Location = new System.Drawing.Point(0, 407);
            dockbtn.Options.AllowFloating = false;
            dockbtn.Options.ShowAutoHideButton = false;
            dockbtn.Options.ShowCloseButton = false;
            dockbtn.OriginalSize = new System.Drawing.Size(200, 83);
            dockbtn.Size = new System.Drawing.Size(1068, 83);
            // 
            // dockbtn_Container
            // 
            dockbtn_Container.Size = new System.Drawing.Size(1062, 53);
            // 
            // funcButon1
            // 
            funcButon1.Size = new System.Drawing.Size(1062, 53);
            // 
            // extraHrkListUC1
            // 
            renvivelGridExportService1.Owner = extraHrkListUC1;
            extraHrkListUC1.RenvivelGridExportService = renvivelGridExportService1;
            extraHrkListUC1.EklenecekEditor = "ExtraHrkIcTanim";
            extraHrkListUC1.EklenecekTip = typeof(Velrevex.Data.Model.Onburo.ExtraHrk);
            extraHrkListUC1.FolioId = 0;
            extraHrkListUC1.Gelenparam = null;
            extraHrkListUC1.Gelentip = null;
            extraHrkListUC1.ListeDonus = null;
            extraHrkListUC1.Location = new System.Drawing.Point(2, 2);
            extraHrkListUC1.Name = "extraHrkListUC1";
            extraHrkListUC1.OzelLinkAdi = "FolioId";
            extraHrkListUC1.OzelLinkData = "0";
            extraHrkListUC1.Secmeli = false;
            extraHrkListUC1.Size = new System.Drawing.Size(1064, 372);
            extraHrkListUC1.TabIndex = 4;
            // 
            // extraHrkBindingSource
            // 
            extraHrkBindingSource.DataSource = typeof(Velrevex.Data.Model.Onburo.ExtraHrk);
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = extraHrkListUC1;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(1068, 376);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // ExtraHrkTanim
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1068, 490);
            IconOptions.Icon = (System.Drawing.Icon)resources.GetObject("ExtraHrkTanim.IconOptions.Icon");
            Name = "ExtraHrkTanim";
            Text = "Extra İşlem Tanımlama";
            ((System.ComponentModel.ISupportInitialize)velrevexDataLayoutControl1).EndInit();
            velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)pcNavigation).EndInit();
            pcNavigation.ResumeLayout(false);
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)listBoxControl1).EndInit();
            dockbtn.ResumeLayout(false);
            dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)extraHrkBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ResumeLayout(false);
        }



        #endregion

        /// <summary>
        /// Assigned in InitializeComponent, and used by the folio constructor and RamUpdateEt as
        /// the sole list display.
        /// </summary>
        ExtraHrkListUC extraHrkListUC1;

        LayoutControlItem layoutControlItem1;

        /// <summary>
        /// The explicit interface Show forwards to the form's own Show.
        /// </summary>
        void Velrevex.Interface.IRenvivelListForm.Show() => this.Show();

        /// <summary>
        /// The interface's layout calls go straight to the base form's ResumeLayout and
        /// SuspendLayout.
        /// </summary>
        void IControlRenvivel.ResumeLayout(bool performLayout)
        {
            base.ResumeLayout(performLayout);
        }

        void IControlRenvivel.SuspendLayout()
        {
            base.SuspendLayout();
        }
    }
}
