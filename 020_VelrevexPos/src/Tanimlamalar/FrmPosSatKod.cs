/*
 * Edits one sales-code record (PosSatKod) in a DevExpress layout form. Header fields bind through
 * posSatKodBindingSource, prices are edited in a grid bound to the entity's PosSatKodFiyatlar
 * collection, and a rating tab shows a read-only preview grid built from the rating. The entity
 * constructor resolves the model, builds the operation service over that model's DbContext, then
 * sets the view model and data sources. Grid and rating handlers are attached in Load, and the
 * last grid settings are applied in Shown. Each edited price row is checked by the service, and a
 * failing row is discarded or rolled back through the context's change tracker.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using Velrevex.Data.Model;
using Velrevex.Interface;
using Velrevex.Data.Model.Pos;
using Velrevex.Data.Model.Services.POSServices;
using Velrevex.Data.Model.TanimlarServices;
using Velrevex.Base.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace Velrevex.Pos.Tanimlamalar
{
    public class FrmPosSatKod : BaseTanimFormOzel
    {
        /// <summary>
        /// Only the entity constructor creates this service, over the same DbContext that
        /// AnaModel's repository uses. The handlers that call it are attached only on that
        /// constructor's path.
        /// </summary>
        PosSatKodOperationService _PosSatKodOperationService;
        private System.Windows.Forms.BindingSource posSatKodBindingSource;
        private Velrevex.Base.Components.TextEditRenvivel KoduTextEditRenvivel;
        private Velrevex.Base.Components.TextEditRenvivel AdiTextEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKodu;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAdi;
        private Velrevex.Base.Components.LookUpEditRenvivel PosAltKategorilerIdLookUpEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPosAltKategorilerId;
        private DevExpress.XtraEditors.TextEdit PosAltKategorilerTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPosAltKategoriler;
        private Velrevex.Base.Components.UserContol.VelrevexEditableGridviewInheritance PosSatKodFiyatlarVelrevexEditableGridviewInheritance;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private Velrevex.Base.Components.UserContol.VelrevexEditableGridviewInheritance PosSatKodCondimentlerVelrevexEditableGridviewInheritance;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPosSatKodCondimentler;
        private DevExpress.XtraLayout.LayoutControlItem ItemForReceteId;
        private Velrevex.Base.Components.LookUpEditRenvivel ReceteIdLookUpEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private System.Windows.Forms.BindingSource posSatKodFiyatBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colPosDepId;
        private DevExpress.XtraGrid.Columns.GridColumn colBirinciFiyat;
        private DevExpress.XtraGrid.Columns.GridColumn colIkinciFiyat;
        private DevExpress.XtraGrid.Columns.GridColumn colUcuncuFiyat;
        private DevExpress.XtraGrid.Columns.GridColumn colDorduncuFiyat;
        private DevExpress.XtraGrid.Columns.GridColumn colPosKdvTipiId;
        private DevExpress.XtraGrid.Columns.GridColumn colSilinmis;
        private Velrevex.Base.Components.UserContol.VelrevexEditableGridviewInheritance velrevexEditableGridviewInheritance1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private Velrevex.Base.Components.TextEditRenvivel ratingTextEdit;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPosSatKodFiyatlar;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Used by the designer. It builds the controls only: no model, service or handlers are set
        /// up.
        /// </summary>
        public FrmPosSatKod()
        {
            InitializeComponent();
        }
        /// <summary>
        /// CreateModel turns the link into a PosSatKod, which becomes both baseentity and AnaModel.
        /// BasedenView must run before DataSourceAt, because DataSourceAt binds the form to
        /// ViewModel, which BasedenView sets.
        /// </summary>
        public FrmPosSatKod(LinkIViewModel entity)
        {
            baseentity = (PosSatKod)GenelStaticler.RenvivelData.CreateModel(entity.ViewType, entity);
            AnaModel = baseentity;
            _PosSatKodOperationService = new PosSatKodOperationService(AnaModel.GetRep(false)._dbContext as IRenvivelDBContext);
            InitializeComponent();
            // The designer sets this flag to false on all three grids. Only the price grid is
            // switched to true, and only it gets the custom ValidateRow handler below.
            PosSatKodFiyatlarVelrevexEditableGridviewInheritance.PreventDefaultValidateRow = true;

            Load += FrmPosSatKod_Load;
            BasedenView();
            DataSourceAt();
        }

        /// <summary>
        /// Forcing initialization of the preview grid makes its view exist before Shown removes its
        /// new-item row and makes it read-only.
        /// </summary>
        private void FrmPosSatKod_Load(object sender, EventArgs e)
        {
            ratingTextEdit.EditValueChanged += RatingTextEdit_EditValueChanged;
            PosSatKodFiyatlarVelrevexEditableGridviewInheritance.GetView().InvalidRowException += FrmPosSatKod_InvalidRowException;
            PosSatKodFiyatlarVelrevexEditableGridviewInheritance.GetView().ValidateRow += FrmPosSatKod_ValidateRow;
            PosSatKodFiyatlarVelrevexEditableGridviewInheritance.GetView().InitNewRow += FrmPosSatKod_InitNewRow;
            PosSatKodCondimentlerVelrevexEditableGridviewInheritance.OnValidation += PosSatKodCondimentlerVelrevexEditableGridviewInheritance_OnValidation;
            PosSatKodCondimentlerVelrevexEditableGridviewInheritance.OnAfterSuccessValidation += PosSatKodCondimentlerVelrevexEditableGridviewInheritance_OnAfterSuccessValidation;
            ((GridControl)velrevexEditableGridviewInheritance1).ForceInitialize();

            this.Shown += FrmPosSatKod_Shown;
        }

        /// <summary>
        /// Asks the service for a preview for this record at the given rating, for example text "3"
        /// gives rating 3. It then regenerates the columns from the returned data. The posdep and
        /// posdep_fiyat columns must exist in that data; they are made read-only at a fixed 120
        /// pixels.
        /// </summary>
        private void RatingTextEdit_EditValueChanged(object sender, EventArgs e)
        {
            // An empty rating, or one that is not integer text, leaves the last preview in place.
            int rating;
            if (string.IsNullOrEmpty(Convert.ToString(ratingTextEdit.EditValue)) || !int.TryParse(Convert.ToString(ratingTextEdit.EditValue), out rating))
                return;



            PosSipDetayService _posSipDetayService = new PosSipDetayService(datastatic._dbContextyeni as IRenvivelDBContext);

            // The preview is keyed on AnaModel.Id, so a record that has not been saved asks with
            // Id 0.
            var data = _PosSatKodOperationService.PrepareProductRatingPreview((AnaModel.Id),
                Convert.ToInt32(ratingTextEdit.EditValue)).GetData();
            
            // A null result is still assigned, which empties the grid; only non-null data gets the
            // column setup.
            velrevexEditableGridviewInheritance1.DataSource = data;

            if (data != null)
            {
                velrevexEditableGridviewInheritance1.GetView().PopulateColumns();
                velrevexEditableGridviewInheritance1.GetView().Columns["posdep_fiyat"].OptionsColumn.AllowEdit = false;
                velrevexEditableGridviewInheritance1.GetView().Columns["posdep_fiyat"].MaxWidth = 120;
                velrevexEditableGridviewInheritance1.GetView().Columns["posdep_fiyat"].MinWidth = 120;
                velrevexEditableGridviewInheritance1.GetView().Columns["posdep"].OptionsColumn.AllowEdit = false;
                velrevexEditableGridviewInheritance1.GetView().Columns["posdep"].MaxWidth = 120;
                velrevexEditableGridviewInheritance1.GetView().Columns["posdep"].MinWidth = 120;
            }
        }


        /// <summary>
        /// A new price row takes the KDV type of the first non-deleted price that has one. If no
        /// such price exists, the value is set to null.
        /// </summary>
        private void FrmPosSatKod_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            GridView view = sender as GridView;
            PosSatKodFiyat PosSatKodFiyat = view.GetRow(e.RowHandle) as PosSatKodFiyat;
            if (PosSatKodFiyat != null)
                PosSatKodFiyat.PosKdvTipiId = (AnaModel as PosSatKod).PosSatKodFiyatlar.Where(x => !x.Silinmis && x.PosKdvTipiId != null).Select(x=>x.PosKdvTipiId).FirstOrDefault();
        }

        private void PosSatKodCondimentlerVelrevexEditableGridviewInheritance_OnValidation(object source, Velrevex.Base.Components.UserContol.ValidationEventArgs args)
        {
        }

        private void PosSatKodCondimentlerVelrevexEditableGridviewInheritance_OnAfterSuccessValidation(object source, Velrevex.Base.Components.UserContol.ValidationEventArgs args)
        {

        }


        private void FrmPosSatKod_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            //Geçersiz Satır Hatasını Ekrana Basmaması için eklendi
            e.ExceptionMode = ExceptionMode.NoAction;
        }

        /// <summary>
        /// Validates the price row against the whole PosSatKod. On failure the service's error text
        /// is shown; a row never saved (Id 0) is dropped from the grid, while a stored row is
        /// rolled back. e.Valid ends true on both paths, so a failing edit is discarded rather than
        /// left blocking the row.
        /// </summary>
        private void FrmPosSatKod_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            GridView view = sender as GridView;

            PosSatKodFiyat posSatKodFiyat = view.GetRow(e.RowHandle) as PosSatKodFiyat;

            ServiceOperationResult<PosSatKod> result = _PosSatKodOperationService.PosSatKodFiyatCreateValidation(posSatKodFiyat, AnaModel as PosSatKod);

            if (!result.OperationResultStatus)
            {
                GenelStaticler.UserMessages.MesajVer(result.GetErrorMessagesRowsProp+Environment.NewLine+Environment.NewLine, RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Error);

                // Id 0 marks a row that is not yet in the database.
                if (posSatKodFiyat.Id==0)
                {
                    view.CancelUpdateCurrentRow();
                }
                else
                {
                    RevertChanges(posSatKodFiyat);
                }
                
                e.Valid = true;
            }
            else
            {
                e.Valid = true;
            }
        }
        
        /// <summary>
        /// Rolls back every pending entry in AnaModel's context, not only the given row. Any other
        /// unsaved edits on the form are undone as well.
        /// </summary>
        public void RevertChanges(PosSatKodFiyat posSatKodFiyat)
        {
            var modified = AnaModel.GetRep(false)._dbContext.ChangeTracker.Entries().Where(x => x.State != EntityState.Unchanged).ToList();
            foreach (var dbEntityEntry in modified)
                switch (dbEntityEntry.State)
                {
                    case EntityState.Modified:
                        // Original values are copied back first, because setting Unchanged alone
                        // would keep the edited values in memory.
                        dbEntityEntry.CurrentValues.SetValues(dbEntityEntry.OriginalValues);
                        dbEntityEntry.State = EntityState.Unchanged;
                        break;
                    case EntityState.Added:
                        // Detaching stops the new entity from being tracked, so it is not inserted
                        // on save.
                        dbEntityEntry.State = EntityState.Detached;
                        break;
                    case EntityState.Deleted:
                        // Marking a deleted entry Unchanged cancels the pending delete.
                        dbEntityEntry.State = EntityState.Unchanged;
                        break;
                }
        }


        /// <summary>
        /// Runs once the form is visible and the grids' views and lookup columns exist. It relies
        /// on the price grid having at least one lookup column, whose null text is then replaced.
        /// </summary>
        private void FrmPosSatKod_Shown(object sender, EventArgs e)
        {
            velrevexEditableGridviewInheritance1.InitNewRow(NewItemRowPosition.None);
            velrevexEditableGridviewInheritance1.GetView().OptionsBehavior.Editable = false;

            PosSatKodFiyatlarVelrevexEditableGridviewInheritance.LookupCollection.FirstOrDefault().Value.NullText = "[TÜM DEPARTMANLAR]";

            PosSatKodFiyatlarVelrevexEditableGridviewInheritance.GetView().NewItemRowText = "Fiyat Eklemek İçin Tıklayınız";
        }

        #region Data İşlemleri
        public override void DataSourceAt()
        {
            // The designer selects the rating tab, so this opens the form on the price tab
            // instead.
            tabbedControlGroup1.SelectedTabPage = layoutControlGroup4;

            // For a new record, Kodu is prefilled with the whole seconds elapsed since the Unix
            // epoch in UTC. For example, 1700000000.9 seconds is truncated by the int cast to
            // "1700000000".
            if (AnaModel.Id == 0)
                using (DbContext db = datastatic._dbContextyeni)
                {
                    PosSatKod l = db.Set<PosSatKod>().OrderByDescending(x => x.Id).FirstOrDefault();

                    (AnaModel as PosSatKod).Kodu = ((int)DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1)).TotalSeconds).ToString();
                }


            // The layout control's bound fields (Kodu, Adi, PosAltKategorilerId, ReceteId, Derece)
            // read from and write to this object.
            posSatKodBindingSource.DataSource = ViewModel;
            // This replaces the designer's posSatKodFiyatBindingSource, so grid edits go straight
            // into the tracked PosSatKodFiyat entities.
            PosSatKodFiyatlarVelrevexEditableGridviewInheritance.DataSource = (AnaModel as PosSatKod).PosSatKodFiyatlar;
            PosSatKodFiyatlarVelrevexEditableGridviewInheritance.AddHiddenLookupColumns("PosSatKodId");

            // PosSatKodCondimentler konfigurasyonu
            PosSatKodCondimentlerVelrevexEditableGridviewInheritance.AddHiddenLookupColumns("PosSatKodId");
            // The condiment grid is configured even though its layout item is never shown.
            PosSatKodCondimentlerVelrevexEditableGridviewInheritance.SetPropertyTransform("PosSatKodCondiment", "PosSatKod");
        }
        public override void baseentityoku(LinkIViewModel entity)
        {
            // Reloads the form's entity as a PosSatKod through the base class's generic loader.
            baseentityoku2<PosSatKod>(entity);
        }
        public override void BasedenView()
        {
            // ViewModel and AnaModel are the same object, so binding edits change the tracked
            // entity directly.
            ViewModel = AnaModel;
        }

        public override void OnKaydet(object sender, EventArgs e)
        {

            base.OnKaydet(sender, e);
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // The container disposes the two binding sources created with it in
            // InitializeComponent.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. A header group holds code, name, category and recipe. A tab group
        /// holds the price grid and the rating tab with its preview grid. The condiment grid
        /// (visibility Never) and the PosAltKategoriler text field (a hidden item) are created and
        /// bound but not displayed.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPosSatKod));
            this.posSatKodBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForPosSatKodCondimentler = new DevExpress.XtraLayout.LayoutControlItem();
            this.PosSatKodCondimentlerVelrevexEditableGridviewInheritance = new Velrevex.Base.Components.UserContol.VelrevexEditableGridviewInheritance();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForKodu = new DevExpress.XtraLayout.LayoutControlItem();
            this.KoduTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForPosAltKategorilerId = new DevExpress.XtraLayout.LayoutControlItem();
            this.PosAltKategorilerIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.ItemForReceteId = new DevExpress.XtraLayout.LayoutControlItem();
            this.ReceteIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.ItemForAdi = new DevExpress.XtraLayout.LayoutControlItem();
            this.AdiTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForPosSatKodFiyatlar = new DevExpress.XtraLayout.LayoutControlItem();
            this.PosSatKodFiyatlarVelrevexEditableGridviewInheritance = new Velrevex.Base.Components.UserContol.VelrevexEditableGridviewInheritance();
            this.posSatKodFiyatBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPosDepId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBirinciFiyat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIkinciFiyat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUcuncuFiyat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDorduncuFiyat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPosKdvTipiId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSilinmis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ratingTextEdit = new Velrevex.Base.Components.TextEditRenvivel();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.velrevexEditableGridviewInheritance1 = new Velrevex.Base.Components.UserContol.VelrevexEditableGridviewInheritance();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ItemForPosAltKategoriler = new DevExpress.XtraLayout.LayoutControlItem();
            this.PosAltKategorilerTextEdit = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).BeginInit();
            this.pcNavigation.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.posSatKodBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPosSatKodCondimentler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PosSatKodCondimentlerVelrevexEditableGridviewInheritance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KoduTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPosAltKategorilerId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PosAltKategorilerIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForReceteId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReceteIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPosSatKodFiyatlar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PosSatKodFiyatlarVelrevexEditableGridviewInheritance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.posSatKodFiyatBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ratingTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexEditableGridviewInheritance1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPosAltKategoriler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PosAltKategorilerTextEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.velrevexEditableGridviewInheritance1);
            this.velrevexDataLayoutControl1.Controls.Add(this.ratingTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.KoduTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.AdiTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.PosAltKategorilerIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.PosAltKategorilerTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.PosSatKodFiyatlarVelrevexEditableGridviewInheritance);
            this.velrevexDataLayoutControl1.Controls.Add(this.PosSatKodCondimentlerVelrevexEditableGridviewInheritance);
            this.velrevexDataLayoutControl1.Controls.Add(this.ReceteIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.DataSource = this.posSatKodBindingSource;
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForPosAltKategoriler});
            this.velrevexDataLayoutControl1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(1068, 805);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Size = new System.Drawing.Size(1068, 805);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 805);
            this.pcNavigation.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.pcNavigation.Size = new System.Drawing.Size(1068, 38);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.ListeNavigator.Size = new System.Drawing.Size(1064, 34);
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 843);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.OriginalSize = new System.Drawing.Size(200, 103);
            this.dockbtn.Size = new System.Drawing.Size(1068, 103);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Location = new System.Drawing.Point(4, 34);
            this.dockbtn_Container.Size = new System.Drawing.Size(1060, 65);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(1060, 65);
            // 
            // posSatKodBindingSource
            // 
            this.posSatKodBindingSource.DataSource = typeof(Velrevex.Data.Model.Pos.PosSatKod);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForPosSatKodCondimentler,
            this.layoutControlGroup3,
            this.tabbedControlGroup1});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1068, 805);
            // 
            // ItemForPosSatKodCondimentler
            // 
            this.ItemForPosSatKodCondimentler.Control = this.PosSatKodCondimentlerVelrevexEditableGridviewInheritance;
            this.ItemForPosSatKodCondimentler.Location = new System.Drawing.Point(0, 517);
            this.ItemForPosSatKodCondimentler.Name = "ItemForPosSatKodCondimentler";
            this.ItemForPosSatKodCondimentler.Size = new System.Drawing.Size(1068, 288);
            this.ItemForPosSatKodCondimentler.StartNewLine = true;
            this.ItemForPosSatKodCondimentler.Text = "Pos Sat Kod Condimentler";
            this.ItemForPosSatKodCondimentler.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForPosSatKodCondimentler.TextVisible = false;
            this.ItemForPosSatKodCondimentler.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // PosSatKodCondimentlerVelrevexEditableGridviewInheritance
            // 
            this.PosSatKodCondimentlerVelrevexEditableGridviewInheritance.AnaGridLayoutControl = null;
            this.PosSatKodCondimentlerVelrevexEditableGridviewInheritance.DataBindings.Add(new System.Windows.Forms.Binding("RenvivelDataSource", this.posSatKodBindingSource, "PosSatKodCondimentler", true));
            this.PosSatKodCondimentlerVelrevexEditableGridviewInheritance.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PosSatKodCondimentlerVelrevexEditableGridviewInheritance.Glink = null;
            this.PosSatKodCondimentlerVelrevexEditableGridviewInheritance.GrafikAlanlar = null;
            this.PosSatKodCondimentlerVelrevexEditableGridviewInheritance.GrafikController = null;
            this.PosSatKodCondimentlerVelrevexEditableGridviewInheritance.Location = new System.Drawing.Point(2, 519);
            this.PosSatKodCondimentlerVelrevexEditableGridviewInheritance.MainView = this.gridView3;
            this.PosSatKodCondimentlerVelrevexEditableGridviewInheritance.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PosSatKodCondimentlerVelrevexEditableGridviewInheritance.Name = "PosSatKodCondimentlerVelrevexEditableGridviewInheritance";
            this.PosSatKodCondimentlerVelrevexEditableGridviewInheritance.PreventDefaultValidateRow = false;
            this.PosSatKodCondimentlerVelrevexEditableGridviewInheritance.Repository = null;
            this.PosSatKodCondimentlerVelrevexEditableGridviewInheritance.Size = new System.Drawing.Size(1064, 284);
            this.PosSatKodCondimentlerVelrevexEditableGridviewInheritance.TabIndex = 11;
            this.PosSatKodCondimentlerVelrevexEditableGridviewInheritance.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            this.PosSatKodCondimentlerVelrevexEditableGridviewInheritance.ViewHolder = null;
            // 
            // gridView3
            // 
            this.gridView3.DetailHeight = 431;
            this.gridView3.GridControl = this.PosSatKodCondimentlerVelrevexEditableGridviewInheritance;
            this.gridView3.Name = "gridView3";
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForKodu,
            this.ItemForPosAltKategorilerId,
            this.ItemForReceteId,
            this.ItemForAdi});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 2, 2);
            this.layoutControlGroup3.Size = new System.Drawing.Size(1068, 140);
            this.layoutControlGroup3.Text = "Satış Kodu";
            // 
            // ItemForKodu
            // 
            this.ItemForKodu.Control = this.KoduTextEditRenvivel;
            this.ItemForKodu.Location = new System.Drawing.Point(0, 0);
            this.ItemForKodu.Name = "ItemForKodu";
            this.ItemForKodu.Size = new System.Drawing.Size(1060, 26);
            this.ItemForKodu.Text = "Ürün Kodu : ";
            this.ItemForKodu.TextSize = new System.Drawing.Size(113, 16);
            // 
            // KoduTextEditRenvivel
            // 
            this.KoduTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.posSatKodBindingSource, "Kodu", true));
            this.KoduTextEditRenvivel.Location = new System.Drawing.Point(133, 33);
            this.KoduTextEditRenvivel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.KoduTextEditRenvivel.MaximumSize = new System.Drawing.Size(200, 0);
            this.KoduTextEditRenvivel.Name = "KoduTextEditRenvivel";
            this.KoduTextEditRenvivel.Size = new System.Drawing.Size(200, 22);
            this.KoduTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.KoduTextEditRenvivel.TabIndex = 5;
            // 
            // ItemForPosAltKategorilerId
            // 
            this.ItemForPosAltKategorilerId.Control = this.PosAltKategorilerIdLookUpEditRenvivel;
            this.ItemForPosAltKategorilerId.Location = new System.Drawing.Point(0, 52);
            this.ItemForPosAltKategorilerId.Name = "ItemForPosAltKategorilerId";
            this.ItemForPosAltKategorilerId.Size = new System.Drawing.Size(1060, 26);
            this.ItemForPosAltKategorilerId.Text = "Kategori";
            this.ItemForPosAltKategorilerId.TextSize = new System.Drawing.Size(113, 16);
            // 
            // PosAltKategorilerIdLookUpEditRenvivel
            // 
            this.PosAltKategorilerIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.posSatKodBindingSource, "PosAltKategorilerId", true));
            this.PosAltKategorilerIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.PosAltKategorilerIdLookUpEditRenvivel.Location = new System.Drawing.Point(133, 85);
            this.PosAltKategorilerIdLookUpEditRenvivel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PosAltKategorilerIdLookUpEditRenvivel.Name = "PosAltKategorilerIdLookUpEditRenvivel";
            this.PosAltKategorilerIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.PosAltKategorilerIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PosAltKategorilerIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.PosAltKategorilerIdLookUpEditRenvivel.Size = new System.Drawing.Size(929, 22);
            this.PosAltKategorilerIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.PosAltKategorilerIdLookUpEditRenvivel.TabIndex = 7;
            // 
            // ItemForReceteId
            // 
            this.ItemForReceteId.Control = this.ReceteIdLookUpEditRenvivel;
            this.ItemForReceteId.Location = new System.Drawing.Point(0, 78);
            this.ItemForReceteId.Name = "ItemForReceteId";
            this.ItemForReceteId.Size = new System.Drawing.Size(1060, 26);
            this.ItemForReceteId.Text = "Recete";
            this.ItemForReceteId.TextSize = new System.Drawing.Size(113, 16);
            // 
            // ReceteIdLookUpEditRenvivel
            // 
            this.ReceteIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.posSatKodBindingSource, "ReceteId", true));
            this.ReceteIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.ReceteIdLookUpEditRenvivel.Location = new System.Drawing.Point(133, 111);
            this.ReceteIdLookUpEditRenvivel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ReceteIdLookUpEditRenvivel.Name = "ReceteIdLookUpEditRenvivel";
            this.ReceteIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.ReceteIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ReceteIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.ReceteIdLookUpEditRenvivel.Size = new System.Drawing.Size(929, 22);
            this.ReceteIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.ReceteIdLookUpEditRenvivel.TabIndex = 13;
            // 
            // ItemForAdi
            // 
            this.ItemForAdi.Control = this.AdiTextEditRenvivel;
            this.ItemForAdi.Location = new System.Drawing.Point(0, 26);
            this.ItemForAdi.Name = "ItemForAdi";
            this.ItemForAdi.Size = new System.Drawing.Size(1060, 26);
            this.ItemForAdi.Text = "Ürün Adı : ";
            this.ItemForAdi.TextSize = new System.Drawing.Size(113, 16);
            // 
            // AdiTextEditRenvivel
            // 
            this.AdiTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.posSatKodBindingSource, "Adi", true));
            this.AdiTextEditRenvivel.Location = new System.Drawing.Point(133, 59);
            this.AdiTextEditRenvivel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.AdiTextEditRenvivel.Name = "AdiTextEditRenvivel";
            this.AdiTextEditRenvivel.Size = new System.Drawing.Size(929, 22);
            this.AdiTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.AdiTextEditRenvivel.TabIndex = 6;
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 140);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.tabbedControlGroup1.SelectedTabPage = this.layoutControlGroup5;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(1068, 377);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup4,
            this.layoutControlGroup5});
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForPosSatKodFiyatlar});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup4.Size = new System.Drawing.Size(1058, 339);
            this.layoutControlGroup4.Text = "Fiyat Bilgileri";
            // 
            // ItemForPosSatKodFiyatlar
            // 
            this.ItemForPosSatKodFiyatlar.Control = this.PosSatKodFiyatlarVelrevexEditableGridviewInheritance;
            this.ItemForPosSatKodFiyatlar.Location = new System.Drawing.Point(0, 0);
            this.ItemForPosSatKodFiyatlar.Name = "ItemForPosSatKodFiyatlar";
            this.ItemForPosSatKodFiyatlar.Size = new System.Drawing.Size(1058, 339);
            this.ItemForPosSatKodFiyatlar.StartNewLine = true;
            this.ItemForPosSatKodFiyatlar.Text = "Pos Sat Kod Fiyatlar";
            this.ItemForPosSatKodFiyatlar.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForPosSatKodFiyatlar.TextVisible = false;
            // 
            // PosSatKodFiyatlarVelrevexEditableGridviewInheritance
            // 
            this.PosSatKodFiyatlarVelrevexEditableGridviewInheritance.AnaGridLayoutControl = null;
            this.PosSatKodFiyatlarVelrevexEditableGridviewInheritance.DataSource = this.posSatKodFiyatBindingSource;
            this.PosSatKodFiyatlarVelrevexEditableGridviewInheritance.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PosSatKodFiyatlarVelrevexEditableGridviewInheritance.Glink = null;
            this.PosSatKodFiyatlarVelrevexEditableGridviewInheritance.GrafikAlanlar = null;
            this.PosSatKodFiyatlarVelrevexEditableGridviewInheritance.GrafikController = null;
            this.PosSatKodFiyatlarVelrevexEditableGridviewInheritance.Location = new System.Drawing.Point(7, 175);
            this.PosSatKodFiyatlarVelrevexEditableGridviewInheritance.MainView = this.gridView1;
            this.PosSatKodFiyatlarVelrevexEditableGridviewInheritance.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PosSatKodFiyatlarVelrevexEditableGridviewInheritance.Name = "PosSatKodFiyatlarVelrevexEditableGridviewInheritance";
            this.PosSatKodFiyatlarVelrevexEditableGridviewInheritance.PreventDefaultValidateRow = false;
            this.PosSatKodFiyatlarVelrevexEditableGridviewInheritance.Repository = null;
            this.PosSatKodFiyatlarVelrevexEditableGridviewInheritance.Size = new System.Drawing.Size(1054, 335);
            this.PosSatKodFiyatlarVelrevexEditableGridviewInheritance.TabIndex = 9;
            this.PosSatKodFiyatlarVelrevexEditableGridviewInheritance.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.PosSatKodFiyatlarVelrevexEditableGridviewInheritance.ViewHolder = null;
            // 
            // posSatKodFiyatBindingSource
            // 
            this.posSatKodFiyatBindingSource.DataSource = typeof(Velrevex.Data.Model.Pos.PosSatKodFiyat);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPosDepId,
            this.colBirinciFiyat,
            this.colIkinciFiyat,
            this.colUcuncuFiyat,
            this.colDorduncuFiyat,
            this.colPosKdvTipiId,
            this.colSilinmis});
            this.gridView1.DetailHeight = 431;
            this.gridView1.GridControl = this.PosSatKodFiyatlarVelrevexEditableGridviewInheritance;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colPosDepId
            // 
            this.colPosDepId.Caption = "POS Departman";
            this.colPosDepId.FieldName = "PosDepId";
            this.colPosDepId.MaxWidth = 210;
            this.colPosDepId.MinWidth = 210;
            this.colPosDepId.Name = "colPosDepId";
            this.colPosDepId.Visible = true;
            this.colPosDepId.VisibleIndex = 0;
            this.colPosDepId.Width = 210;
            // 
            // colBirinciFiyat
            // 
            this.colBirinciFiyat.Caption = "Birinci Fiyat";
            this.colBirinciFiyat.DisplayFormat.FormatString = "n2";
            this.colBirinciFiyat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBirinciFiyat.FieldName = "BirinciFiyat";
            this.colBirinciFiyat.MaxWidth = 100;
            this.colBirinciFiyat.MinWidth = 25;
            this.colBirinciFiyat.Name = "colBirinciFiyat";
            this.colBirinciFiyat.Visible = true;
            this.colBirinciFiyat.VisibleIndex = 1;
            this.colBirinciFiyat.Width = 100;
            // 
            // colIkinciFiyat
            // 
            this.colIkinciFiyat.Caption = "İkinci Fiyat";
            this.colIkinciFiyat.DisplayFormat.FormatString = "n2";
            this.colIkinciFiyat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colIkinciFiyat.FieldName = "IkinciFiyat";
            this.colIkinciFiyat.MaxWidth = 100;
            this.colIkinciFiyat.MinWidth = 25;
            this.colIkinciFiyat.Name = "colIkinciFiyat";
            this.colIkinciFiyat.Visible = true;
            this.colIkinciFiyat.VisibleIndex = 2;
            this.colIkinciFiyat.Width = 100;
            // 
            // colUcuncuFiyat
            // 
            this.colUcuncuFiyat.Caption = "Üçüncü Fiyat";
            this.colUcuncuFiyat.DisplayFormat.FormatString = "n2";
            this.colUcuncuFiyat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colUcuncuFiyat.FieldName = "UcuncuFiyat";
            this.colUcuncuFiyat.MaxWidth = 100;
            this.colUcuncuFiyat.MinWidth = 25;
            this.colUcuncuFiyat.Name = "colUcuncuFiyat";
            this.colUcuncuFiyat.Visible = true;
            this.colUcuncuFiyat.VisibleIndex = 3;
            this.colUcuncuFiyat.Width = 100;
            // 
            // colDorduncuFiyat
            // 
            this.colDorduncuFiyat.Caption = "Dördüncü Fiyat";
            this.colDorduncuFiyat.DisplayFormat.FormatString = "n2";
            this.colDorduncuFiyat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDorduncuFiyat.FieldName = "DorduncuFiyat";
            this.colDorduncuFiyat.MaxWidth = 100;
            this.colDorduncuFiyat.MinWidth = 25;
            this.colDorduncuFiyat.Name = "colDorduncuFiyat";
            this.colDorduncuFiyat.Visible = true;
            this.colDorduncuFiyat.VisibleIndex = 4;
            this.colDorduncuFiyat.Width = 100;
            // 
            // colPosKdvTipiId
            // 
            this.colPosKdvTipiId.Caption = "KDV Tipi";
            this.colPosKdvTipiId.FieldName = "PosKdvTipiId";
            this.colPosKdvTipiId.MaxWidth = 150;
            this.colPosKdvTipiId.MinWidth = 150;
            this.colPosKdvTipiId.Name = "colPosKdvTipiId";
            this.colPosKdvTipiId.Visible = true;
            this.colPosKdvTipiId.VisibleIndex = 5;
            this.colPosKdvTipiId.Width = 150;
            // 
            // colSilinmis
            // 
            this.colSilinmis.Caption = "Silinmis";
            this.colSilinmis.FieldName = "Silinmis";
            this.colSilinmis.MinWidth = 25;
            this.colSilinmis.Name = "colSilinmis";
            this.colSilinmis.Width = 87;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup6,
            this.layoutControlGroup7});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(1058, 339);
            this.layoutControlGroup5.Text = "Satış Kodu Derecelendirme";
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup6.Size = new System.Drawing.Size(1058, 62);
            this.layoutControlGroup6.Text = "Derecelendirme";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.ratingTextEdit;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1048, 26);
            this.layoutControlItem1.Text = "Satış Kodu Derecesi";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(113, 16);
            // 
            // ratingTextEdit
            // 
            this.ratingTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.posSatKodBindingSource, "Derece", true));
            this.ratingTextEdit.Location = new System.Drawing.Point(139, 206);
            this.ratingTextEdit.MaximumSize = new System.Drawing.Size(200, 0);
            this.ratingTextEdit.Name = "ratingTextEdit";
            this.ratingTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.ratingTextEdit.Size = new System.Drawing.Size(200, 22);
            this.ratingTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.ratingTextEdit.TabIndex = 14;
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.layoutControlGroup7.Location = new System.Drawing.Point(0, 62);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup7.Size = new System.Drawing.Size(1058, 277);
            this.layoutControlGroup7.Text = "Derecelendirme Önizlemesi";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.velrevexEditableGridviewInheritance1;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1048, 241);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // velrevexEditableGridviewInheritance1
            // 
            this.velrevexEditableGridviewInheritance1.AnaGridLayoutControl = null;
            this.velrevexEditableGridviewInheritance1.Glink = null;
            this.velrevexEditableGridviewInheritance1.GrafikAlanlar = null;
            this.velrevexEditableGridviewInheritance1.GrafikController = null;
            this.velrevexEditableGridviewInheritance1.Location = new System.Drawing.Point(12, 268);
            this.velrevexEditableGridviewInheritance1.MainView = this.gridView2;
            this.velrevexEditableGridviewInheritance1.Name = "velrevexEditableGridviewInheritance1";
            this.velrevexEditableGridviewInheritance1.PreventDefaultValidateRow = false;
            this.velrevexEditableGridviewInheritance1.Repository = null;
            this.velrevexEditableGridviewInheritance1.Size = new System.Drawing.Size(1044, 237);
            this.velrevexEditableGridviewInheritance1.TabIndex = 15;
            this.velrevexEditableGridviewInheritance1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            this.velrevexEditableGridviewInheritance1.ViewHolder = null;
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.velrevexEditableGridviewInheritance1;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // ItemForPosAltKategoriler
            // 
            this.ItemForPosAltKategoriler.Control = this.PosAltKategorilerTextEdit;
            this.ItemForPosAltKategoriler.Location = new System.Drawing.Point(0, 72);
            this.ItemForPosAltKategoriler.Name = "ItemForPosAltKategoriler";
            this.ItemForPosAltKategoriler.Size = new System.Drawing.Size(780, 24);
            this.ItemForPosAltKategoriler.Text = "Pos Alt Kategoriler";
            this.ItemForPosAltKategoriler.TextSize = new System.Drawing.Size(547, 132);
            // 
            // PosAltKategorilerTextEdit
            // 
            this.PosAltKategorilerTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.posSatKodBindingSource, "PosAltKategoriler", true));
            this.PosAltKategorilerTextEdit.Location = new System.Drawing.Point(146, 103);
            this.PosAltKategorilerTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PosAltKategorilerTextEdit.Name = "PosAltKategorilerTextEdit";
            this.PosAltKategorilerTextEdit.Size = new System.Drawing.Size(773, 22);
            this.PosAltKategorilerTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.PosAltKategorilerTextEdit.TabIndex = 8;
            // 
            // FrmPosSatKod
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1068, 946);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmPosSatKod.IconOptions.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 7, 3, 7);
            this.Name = "FrmPosSatKod";
            this.Text = "Satış Kodları Tanımlama";
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).EndInit();
            this.pcNavigation.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.posSatKodBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPosSatKodCondimentler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PosSatKodCondimentlerVelrevexEditableGridviewInheritance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KoduTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPosAltKategorilerId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PosAltKategorilerIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForReceteId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReceteIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPosSatKodFiyatlar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PosSatKodFiyatlarVelrevexEditableGridviewInheritance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.posSatKodFiyatBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ratingTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexEditableGridviewInheritance1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPosAltKategoriler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PosAltKategorilerTextEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
