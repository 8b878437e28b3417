/*
 * Edits one POS sale code together with its department prices, its recipes and a rating preview.
 * The constructor either creates a new sale code and adds it to the operation service's context,
 * or loads an existing one through that service. It then makes the record the base form's model
 * and builds the controls, then binds the header fields and grids to it. Load wires the grid
 * events: price rows are checked by the service and undone when rejected, and recipe rows join the
 * entity only when the service accepts them. A successful save commits the service's context and
 * closes without asking, while any other close asks for confirmation first.
 */
#region

using Velrevex.Base.Components.UserContol;
using Velrevex.Base.Forms;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Pos;
using Velrevex.Data.Model.Services.POSServices;
using Velrevex.Interface;
using static Velrevex.Interface.GenelStaticler;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Windows.Forms;

#endregion

namespace Velrevex.Pos.Tanimlamalar
{
    /// <summary>
    /// Members used here but not declared in this class, such as baseentity, AnaModel, ViewModel,
    /// UserMessages and the layout and navigation controls, come from the base form.
    /// </summary>
    public class FrmPosSatKod : BaseTanimFormOzel
    {
        private IContainer components = null;
        /// <summary>
        /// Set only by the constructor that takes a LinkIViewModel. Loading, the new-record insert,
        /// row validation, the rating preview and the save all go through this one service, so the
        /// sale code and its child rows share a single tracking context.
        /// </summary>
        private PosSatKodOperationService _PosSatKodOperationService;
        /// <summary>
        /// After the constructor this is the same object as baseentity, AnaModel and ViewModel, so
        /// edits made through any of them land on one tracked entity.
        /// </summary>
        private PosSatKod _PosSatKod;
        /// <summary>
        /// Its design-time type is PosSatKod and DataSourceAt replaces it with ViewModel. The code,
        /// name, category, rating and condiment bindings all read through it.
        /// </summary>
        private BindingSource posSatKodBindingSource;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPosSatKodCondimentler;
        /// <summary>
        /// Stays false until OnKaydet saves successfully, and while false OnFormClosing asks before
        /// the form may close.
        /// </summary>
        public bool Terminate = false;

        /// <summary>
        /// Bound through RenvivelDataSource to PosSatKodCondimentler. Its layout item has
        /// Visibility set to Never, so this grid is not shown.
        /// </summary>
        private VelrevexEditableGridviewInheritance PosSatKodCondimentlerVelrevexEditableGridviewInheritance;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private Base.Components.TextEditRenvivel KoduTextEditRenvivel;
        private Base.Components.TextEditRenvivel AdiTextEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKodu;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAdi;
        private Base.Components.LookUpEditRenvivel PosAltKategorilerIdLookUpEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPosAltKategorilerId;
        private DevExpress.XtraEditors.TextEdit PosAltKategorilerTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPosAltKategoriler;
        /// <summary>
        /// Shows the sale code's prices per department, one row per PosSatKodFiyat, with four price
        /// columns, a KDV type and a Silinmis flag.
        /// </summary>
        private VelrevexEditableGridviewInheritance PosSatKodFiyatlarVelrevexEditableGridviewInheritance;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        /// <summary>
        /// Gives the price grid its columns at design time and is replaced by the entity's own
        /// collection in DataSourceAt.
        /// </summary>
        private BindingSource posSatKodFiyatBindingSource;
        private GridColumn colPosDepId;
        private GridColumn colBirinciFiyat;
        private GridColumn colIkinciFiyat;
        private GridColumn colUcuncuFiyat;
        private GridColumn colDorduncuFiyat;
        private GridColumn colPosKdvTipiId;
        private GridColumn colSilinmis;

        /// <summary>
        /// Only builds the controls: no service, entity or Load handler is set up, so the form
        /// cannot load or save a record this way.
        /// </summary>
        public FrmPosSatKod()
        {
            this.InitializeComponent();
        }

        public FrmPosSatKod(LinkIViewModel entity)
        {
            // An id of 0 in the first link entry means a new sale code; any other value loads that
            // record for editing.
            int idx = entity.idler.FirstOrDefault().Value;
            // Entities this service reads or adds stay tracked in datastatic._dbContextyeni until
            // OnKaydet commits them.
            _PosSatKodOperationService = new PosSatKodOperationService(datastatic._dbContextyeni as IRenvivelDBContext);

            if (idx == 0)
            {
                // save işleminde yeni satır oluşturur
                _PosSatKod = new PosSatKod();
                // The new entity is added to the service's context right away, so saving through
                // that same context inserts it together with any prices or recipes attached to it.
                _PosSatKodOperationService.GetContext.Set<PosSatKod>().Add(_PosSatKod);
            }
            else
            {
                // update işleminde idx göre okur
                _PosSatKod = _PosSatKodOperationService
                    .CreateModel(x => x.Id == idx)
                    .FirstOrDefault();
            }

            // baseentity and AnaModel must be set before BasedenView and DataSourceAt, because
            // both read AnaModel and bind the grids to it.
            baseentity = _PosSatKod;
            AnaModel = baseentity;
            InitializeComponent();

            // The price grid's built-in row validation is turned off because
            // FrmPosSatKod_ValidateRow does the checking and reverting itself.
            PosSatKodFiyatlarVelrevexEditableGridviewInheritance.PreventDefaultValidateRow = true;
            Load += FrmPosSatKod_Load;
            // Makes ViewModel the same object as AnaModel, which DataSourceAt then hands to the
            // header binding source.
            BasedenView();

            // Runs last, after InitializeComponent, because it assigns data sources to the grids
            // created there.
            DataSourceAt();
        }

        /// <summary>
        /// The rating preview grid, whose data source and columns are replaced each time a
        /// whole-number rating is typed.
        /// </summary>
        private VelrevexEditableGridviewInheritance velrevexEditableGridviewInheritance1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        /// <summary>
        /// Bound to the Derece property, so a rating typed here is stored on the sale code as well
        /// as driving the preview.
        /// </summary>
        private Base.Components.TextEditRenvivel ratingTextEdit;
        /// <summary>
        /// Holds three tabs: prices, rating with preview, and recipe definitions.
        /// </summary>
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPosSatKodFiyatlar;
        /// <summary>
        /// The recipe grid, shown on the third tab and fed a list copy of PosSatKodReceteler.
        /// </summary>
        private VelrevexEditableGridviewInheritance velrevexEditableGridviewInheritance2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        /// <summary>
        /// Gives the recipe grid its columns at design time, and DataSourceAt replaces the grid's
        /// data source with a list.
        /// </summary>
        private BindingSource posSatKodReceteBindingSource;
        private GridColumn colReceteId;
        private GridColumn colId;
        private GridColumn colPosDepId1;

        private void FrmPosSatKod_Load(object sender, EventArgs e)
        {
            // Grid events are attached in Load, once the views exist, and not in the constructor.
            velrevexEditableGridviewInheritance2.GetView().ValidateRow += FrmPosSatKod_ValidateRow1;
            velrevexEditableGridviewInheritance2.GetView().InitNewRow += FrmPosSatKod_InitNewRow1;
            velrevexEditableGridviewInheritance2
              .GetView().InvalidRowException += FrmPosSatKod_InvalidRowException1;

            // The rating editor is bound before Load, so this handler fires only for changes made
            // after the form has loaded.
            ratingTextEdit.EditValueChanged += RatingTextEdit_EditValueChanged;

            // The price grid gets the same three events as the recipe grid, but its ValidateRow
            // reverts rejected rows instead of just skipping them.
            PosSatKodFiyatlarVelrevexEditableGridviewInheritance.GetView().InvalidRowException += FrmPosSatKod_InvalidRowException;
            PosSatKodFiyatlarVelrevexEditableGridviewInheritance.GetView().ValidateRow += FrmPosSatKod_ValidateRow;
            PosSatKodFiyatlarVelrevexEditableGridviewInheritance.GetView().InitNewRow += FrmPosSatKod_InitNewRow;

            // Both condiment handlers are empty bodies, so attaching them has no effect on
            // validation.
            PosSatKodCondimentlerVelrevexEditableGridviewInheritance.OnValidation += PosSatKodCondimentlerVelrevexEditableGridviewInheritance_OnValidation;
            PosSatKodCondimentlerVelrevexEditableGridviewInheritance.OnAfterSuccessValidation += PosSatKodCondimentlerVelrevexEditableGridviewInheritance_OnAfterSuccessValidation;

            // Forces the preview grid to create its view now, so Shown can call InitNewRow and
            // change its options.
            velrevexEditableGridviewInheritance1.ForceInitialize();

            // Shown is attached from inside Load, so it runs after the preview grid has been
            // force-initialized.
            Shown += FrmPosSatKod_Shown;
        }

        /// <summary>
        /// NoAction stops the grid from showing its own error dialog for a rejected recipe row.
        /// </summary>
        private void FrmPosSatKod_InvalidRowException1(object sender, InvalidRowExceptionEventArgs e)
        {
            // burası ile value error fırlatıp tepki menüsü sinir etmiyoruz
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }

        /// <summary>
        /// New recipe rows get no default values; every field is left to the user.
        /// </summary>
        private void FrmPosSatKod_InitNewRow1(object sender, InitNewRowEventArgs e)
        {
        }

        /// <summary>
        /// The recipe grid is bound to a copy made with ToList in DataSourceAt, so a new row
        /// reaches the entity's PosSatKodReceteler only when this validation passes and adds it.
        /// </summary>
        private void FrmPosSatKod_ValidateRow1(object sender, ValidateRowEventArgs e)
        {
            var gridView = sender as GridView;
            var posSatKodRecete = gridView.GetRow(e.RowHandle) as PosSatKodRecete;

            // The service decides whether the recipe row may join the sale code; only its
            // OperationResultStatus is read here.
            var soru = _PosSatKodOperationService.PosSatKodReceteValidation(posSatKodRecete);

            // On failure nothing is added and e.Valid keeps its incoming value, so the row can
            // stay in the grid's list copy without reaching the entity or being saved.
            if (soru.OperationResultStatus)
            {
                ((AnaModel as PosSatKod).PosSatKodReceteler).Add(posSatKodRecete);
            }
        }

        /// <summary>
        /// An empty rating clears nothing and asks for no preview; a value that is not a whole
        /// number asks for no preview either; any other value is sent with the current Id.
        /// </summary>
        private void RatingTextEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(Convert.ToString(ratingTextEdit.EditValue)))
            {
            }
            else
            {
                int derece;
                // Parsing uses the current culture and allows no fraction: "12" gives 12, while
                // "1.5" or "abc" return early and leave the previous preview in place.
                if (!int.TryParse(Convert.ToString(ratingTextEdit.EditValue), out derece))
                {
                    return;
                }

                PosSipDetayService _PosSipDetayService = new PosSipDetayService(datastatic._dbContextyeni as IRenvivelDBContext);

                // For a new record AnaModel.Id is still 0 here, so the preview is requested for Id
                // 0.
                var sonuc =
                    _PosSatKodOperationService
                    .PrepareProductRatingPreview(AnaModel.Id
                    , derece)
                    .GetData();

                // Assigned before the null check, so a null result replaces whatever the preview
                // grid showed before.
                velrevexEditableGridviewInheritance1.DataSource = sonuc;

                // Columns are rebuilt only when data came back; the two department columns are
                // then fixed at 120 pixels and made read-only.
                if (sonuc != null)
                {
                    // PopulateColumns builds new columns from the new data, dropping the previous
                    // settings, which is why the width and edit settings below are applied again
                    // on each call.
                    velrevexEditableGridviewInheritance1.GetView().PopulateColumns();
                    // The field names posdep_fiyat and posdep must exist in the data the service
                    // returns, because the settings below look those columns up by name.
                    velrevexEditableGridviewInheritance1.GetView().Columns["posdep_fiyat"].OptionsColumn.AllowEdit = false;

                    velrevexEditableGridviewInheritance1.GetView().Columns["posdep_fiyat"].MaxWidth = 120;
                    velrevexEditableGridviewInheritance1.GetView().Columns["posdep_fiyat"].MinWidth = 120;

                    velrevexEditableGridviewInheritance1.GetView().Columns["posdep"].OptionsColumn.AllowEdit = false;

                    velrevexEditableGridviewInheritance1.GetView().Columns["posdep"].MaxWidth = 120;
                    velrevexEditableGridviewInheritance1.GetView().Columns["posdep"].MinWidth = 120;
                }
            }
        }

        /// <summary>
        /// A new price row inherits the KDV type of the first existing price that has one, so staff
        /// don't pick it again for each department. If no price has a type yet, it stays null.
        /// </summary>
        private void FrmPosSatKod_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            GridView gridView = sender as GridView;
            var posSatKodFiyat = gridView.GetRow(e.RowHandle) as PosSatKodFiyat;
            if (posSatKodFiyat != null)
            {
                // Takes the KDV type of the first price, in collection order, that has one. For
                // prices with types null, 3 and 5, the new row gets 3; for an empty collection or
                // all nulls, it gets null.
                var grd = (AnaModel as PosSatKod).PosSatKodFiyatlar
                    .Where(x => x.PosKdvTipiId.HasValue == true)
                    .Select(x => x.PosKdvTipiId).FirstOrDefault();
                posSatKodFiyat.PosKdvTipiId = grd;
            }
        }

        private void PosSatKodCondimentlerVelrevexEditableGridviewInheritance_OnValidation(object source, Base.Components.UserContol.ValidationEventArgs args)
        {
        }

        private void PosSatKodCondimentlerVelrevexEditableGridviewInheritance_OnAfterSuccessValidation(object source, Base.Components.UserContol.ValidationEventArgs args)
        {
        }

        /// <summary>
        /// Does the same for the price grid as FrmPosSatKod_InvalidRowException1 does for the
        /// recipe grid.
        /// </summary>
        private void FrmPosSatKod_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            // burası ile value error fırlatıp tepki menüsü sinir etmiyoruz
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }

        /// <summary>
        /// When validation fails the message is shown and the row is undone: a row not yet saved
        /// (Id 0) is dropped from the grid, a saved row is restored from the context's original
        /// values. In both cases e.Valid is set to true, so the grid's own invalid-row handling is
        /// not used.
        /// </summary>
        private void FrmPosSatKod_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            GridView gridView = sender as GridView;
            var posSatKodFiyat = gridView.GetRow(e.RowHandle) as PosSatKodFiyat;

            // The parent sale code is passed with the row, so the service can judge the price in
            // the context of the record it belongs to.
            var grd = _PosSatKodOperationService.PosSatKodFiyatCreateValidation(posSatKodFiyat, AnaModel as PosSatKod);

            if (!grd.OperationResultStatus)
            {
                // The service's error rows are shown in one message box, followed by two blank
                // lines.
                UserMessages.MesajVer(grd.GetErrorMessagesRowsProp + Environment.NewLine + Environment.NewLine);

                if (posSatKodFiyat.Id == 0)
                {
                    // A row with Id 0 has not been saved yet, so discarding the current row edit
                    // is enough to drop it.
                    gridView.CancelUpdateCurrentRow();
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
        /// Undoes every pending change in the whole context, not only the given price: modified
        /// entries get their original values back, added entries are detached, and deleted entries
        /// are marked unchanged again. Any other unsaved edit on this form is lost as well.
        /// </summary>
        public void RevertChanges(PosSatKodFiyat posSatKodFiyat)
        {
            // ToList takes a snapshot first, because changing entry states while enumerating the
            // change tracker would change the sequence being read.
            List<DbEntityEntry> changedStates = AnaModel.GetRep(false)
                ._dbContext
                .ChangeTracker
                .Entries()
                .Where(x => x.State != EntityState.Unchanged)
                .ToList();

            foreach (DbEntityEntry dbEntityEntry in changedStates)
            {
                switch (dbEntityEntry.State)
                {
                    case EntityState.Modified:
                        // Setting the state to Unchanged alone would keep the edited values as the
                        // new baseline. Copying OriginalValues back first restores what was
                        // loaded.
                        dbEntityEntry.CurrentValues.SetValues(dbEntityEntry.OriginalValues);
                        dbEntityEntry.State = EntityState.Unchanged;
                        break;

                    case EntityState.Added:
                        // Detaching stops the context from tracking the entry, so the next save
                        // will not insert it.
                        dbEntityEntry.State = EntityState.Detached;
                        break;

                    case EntityState.Deleted:
                        // A deleted entry keeps its loaded values, so marking it Unchanged again
                        // is enough to bring it back as an existing row.
                        dbEntityEntry.State = EntityState.Unchanged;
                        break;
                }
            }
        }

        /// <summary>
        /// The preview grid is made read-only here because it only shows calculated rating results.
        /// </summary>
        private void FrmPosSatKod_Shown(object sender, EventArgs e)
        {
            velrevexEditableGridviewInheritance1.InitNewRow();
            velrevexEditableGridviewInheritance1.GetView().OptionsBehavior.Editable = false;

            // The first lookup column of the price grid shows an empty department as all
            // departments.
            PosSatKodFiyatlarVelrevexEditableGridviewInheritance
             .LookupCollection
                      .FirstOrDefault()
                      .Value.NullText = "[TÜM DEPARTMANLAR]";
            // Text shown in the price grid's new-item row, which invites the user to add a price.
            PosSatKodFiyatlarVelrevexEditableGridviewInheritance
                .GetView().NewItemRowText = "Fiyat Eklemek İçin Tıklayınız";
        }

        /// <summary>
        /// Called from the constructor after InitializeComponent; the price grid is bound to the
        /// entity's own collection, so rows added there are tracked with the sale code.
        /// </summary>
        public override void DataSourceAt()
        {
            // A copy is used, so adding or removing rows in this grid does not change the entity's
            // collection directly; FrmPosSatKod_ValidateRow1 does that.
            velrevexEditableGridviewInheritance2.DataSource
                = _PosSatKod.PosSatKodReceteler.ToList();
            // Selects the prices tab, the same page InitializeComponent selects.
            tabbedControlGroup1.SelectedTabPage
                        = layoutControlGroup4;

            // A new record gets a default code of whole seconds since 1970-01-01 UTC as text; for
            // example, 1,700,000,000 seconds gives "1700000000". Staff can still change it in the
            // code field.
            if (AnaModel.Id == 0)
            {
                using (var _context = datastatic._dbContextyeni)
                {
                    var data = _context.Set<PosSatKod>().OrderByDescending(x => x.Id).FirstOrDefault();
                    (AnaModel as PosSatKod).Kodu = ((int)DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1)).TotalSeconds).ToString();
                }
            }

            // ViewModel is the same object as AnaModel, set in BasedenView, so the edit fields
            // write straight to the tracked entity.
            posSatKodBindingSource.DataSource = ViewModel;
            // Binding the live collection means a price row added in the grid is tracked as a
            // child of this sale code and saved with it.
            PosSatKodFiyatlarVelrevexEditableGridviewInheritance.DataSource = (AnaModel as PosSatKod).PosSatKodFiyatlar;

            // The link back to the sale code is filled in by the relationship, so it is hidden
            // from the lookup columns of both grids.
            PosSatKodFiyatlarVelrevexEditableGridviewInheritance.AddHiddenLookupColumns("PosSatKodId");
            PosSatKodCondimentlerVelrevexEditableGridviewInheritance.AddHiddenLookupColumns("PosSatKodId");

            // Applies to the condiment grid the property transform from PosSatKodCondiment to
            // PosSatKod.
            PosSatKodCondimentlerVelrevexEditableGridviewInheritance.SetPropertyTransform("PosSatKodCondiment", "PosSatKod");
        }

        public override void baseentityoku(LinkIViewModel entity)
        {
            // Reloads the record with the base form's generic helper, typed to PosSatKod.
            baseentityoku2<PosSatKod>(entity);
        }

        public override void BasedenView()
        {
            // No separate view model is built: the entity itself is what the editors edit.
            ViewModel = AnaModel;
        }

        /// <summary>
        /// Terminate is false unless OnKaydet has run, so any other close asks for confirmation and
        /// is cancelled if the answer is no.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (Terminate == false)
            {
                // SoruSor returns true when the user agrees to close.
                bool error = UserMessages.SoruSor("Form Kapatılacaktır. İşleme Devam Edilsin Mi?");
                if (error == true)
                {
                    e.Cancel = false;
                }
                else
                {
                    // Answering no cancels the close and keeps every unsaved edit in the context.
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// The whole context is saved in one call, which covers the sale code and its prices and
        /// recipes together.
        /// </summary>
        public override void OnKaydet(object sender, EventArgs e)
        {
            // Only an Error result counts as a failure here; every other commit result is treated
            // as a successful save.
            ContextComplete result = (_PosSatKodOperationService.GetContext as IRenvivelDBContext).SaveChangesDetailReturn();
            if (result.ContextCommitResult != ContextCommitResult.Error)
            {
                UserMessages.MesajVer("Kayıt İşlemi Başarılı", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Information);
                // Terminate is set before Close so OnFormClosing does not ask for confirmation
                // again.
                Terminate = true;
                Close();
                DialogResult = DialogResult.OK;
            }
            else
            {
                // On failure Terminate stays false and the context keeps its pending changes, so
                // the user can correct them and save again, or close with confirmation.
                UserMessages.MesajVer("Kayıt İşlemi Başarısız" + Environment.NewLine + result.ContextCommitResultMessage);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The binding sources were created with components as their container, so disposing it
            // releases them together.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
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
            this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.velrevexEditableGridviewInheritance2 = new Velrevex.Base.Components.UserContol.VelrevexEditableGridviewInheritance();
            this.posSatKodReceteBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colReceteId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPosDepId1 = new DevExpress.XtraGrid.Columns.GridColumn();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexEditableGridviewInheritance2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.posSatKodReceteBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPosAltKategoriler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PosAltKategorilerTextEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.velrevexEditableGridviewInheritance2);
            this.velrevexDataLayoutControl1.Controls.Add(this.velrevexEditableGridviewInheritance1);
            this.velrevexDataLayoutControl1.Controls.Add(this.ratingTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.KoduTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.AdiTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.PosAltKategorilerIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.PosAltKategorilerTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.PosSatKodFiyatlarVelrevexEditableGridviewInheritance);
            this.velrevexDataLayoutControl1.Controls.Add(this.PosSatKodCondimentlerVelrevexEditableGridviewInheritance);
            this.velrevexDataLayoutControl1.DataSource = this.posSatKodBindingSource;
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.velrevexDataLayoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForPosAltKategoriler});
            this.velrevexDataLayoutControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(915, 654);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Size = new System.Drawing.Size(915, 654);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 654);
            this.pcNavigation.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.pcNavigation.Size = new System.Drawing.Size(915, 31);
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
            this.ListeNavigator.Size = new System.Drawing.Size(911, 27);
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 685);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.OriginalSize = new System.Drawing.Size(200, 84);
            this.dockbtn.Size = new System.Drawing.Size(915, 84);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Size = new System.Drawing.Size(909, 54);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(909, 54);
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
            this.layoutControlGroup2.Size = new System.Drawing.Size(915, 654);
            // 
            // ItemForPosSatKodCondimentler
            // 
            this.ItemForPosSatKodCondimentler.Control = this.PosSatKodCondimentlerVelrevexEditableGridviewInheritance;
            this.ItemForPosSatKodCondimentler.Location = new System.Drawing.Point(0, 416);
            this.ItemForPosSatKodCondimentler.Name = "ItemForPosSatKodCondimentler";
            this.ItemForPosSatKodCondimentler.Size = new System.Drawing.Size(915, 238);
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
            this.PosSatKodCondimentlerVelrevexEditableGridviewInheritance.filtilkref = 0;
            this.PosSatKodCondimentlerVelrevexEditableGridviewInheritance.Glink = null;
            this.PosSatKodCondimentlerVelrevexEditableGridviewInheritance.GrafikAlanlar = null;
            this.PosSatKodCondimentlerVelrevexEditableGridviewInheritance.GrafikController = null;
            this.PosSatKodCondimentlerVelrevexEditableGridviewInheritance.Location = new System.Drawing.Point(2, 418);
            this.PosSatKodCondimentlerVelrevexEditableGridviewInheritance.MainView = this.gridView3;
            this.PosSatKodCondimentlerVelrevexEditableGridviewInheritance.Name = "PosSatKodCondimentlerVelrevexEditableGridviewInheritance";
            this.PosSatKodCondimentlerVelrevexEditableGridviewInheritance.PreventDefaultValidateRow = false;
            this.PosSatKodCondimentlerVelrevexEditableGridviewInheritance.RefFiltreAct = null;
            this.PosSatKodCondimentlerVelrevexEditableGridviewInheritance.Repository = null;
            this.PosSatKodCondimentlerVelrevexEditableGridviewInheritance.Size = new System.Drawing.Size(911, 234);
            this.PosSatKodCondimentlerVelrevexEditableGridviewInheritance.TabIndex = 11;
            this.PosSatKodCondimentlerVelrevexEditableGridviewInheritance.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            this.PosSatKodCondimentlerVelrevexEditableGridviewInheritance.ViewHolder = null;
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.PosSatKodCondimentlerVelrevexEditableGridviewInheritance;
            this.gridView3.Name = "gridView3";
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForKodu,
            this.ItemForPosAltKategorilerId,
            this.ItemForAdi});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 2, 2);
            this.layoutControlGroup3.Size = new System.Drawing.Size(915, 103);
            this.layoutControlGroup3.Text = "Satış Kodu";
            // 
            // ItemForKodu
            // 
            this.ItemForKodu.Control = this.KoduTextEditRenvivel;
            this.ItemForKodu.Location = new System.Drawing.Point(0, 0);
            this.ItemForKodu.Name = "ItemForKodu";
            this.ItemForKodu.Size = new System.Drawing.Size(907, 24);
            this.ItemForKodu.Text = "Ürün Kodu : ";
            this.ItemForKodu.TextSize = new System.Drawing.Size(94, 13);
            // 
            // KoduTextEditRenvivel
            // 
            this.KoduTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.posSatKodBindingSource, "Kodu", true));
            this.KoduTextEditRenvivel.Location = new System.Drawing.Point(112, 28);
            this.KoduTextEditRenvivel.MaximumSize = new System.Drawing.Size(220, 0);
            this.KoduTextEditRenvivel.Name = "KoduTextEditRenvivel";
            this.KoduTextEditRenvivel.Size = new System.Drawing.Size(220, 20);
            this.KoduTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1; 
            this.KoduTextEditRenvivel.TabIndex = 5;
            // 
            // ItemForPosAltKategorilerId
            // 
            this.ItemForPosAltKategorilerId.Control = this.PosAltKategorilerIdLookUpEditRenvivel;
            this.ItemForPosAltKategorilerId.Location = new System.Drawing.Point(0, 48);
            this.ItemForPosAltKategorilerId.Name = "ItemForPosAltKategorilerId";
            this.ItemForPosAltKategorilerId.Size = new System.Drawing.Size(907, 24);
            this.ItemForPosAltKategorilerId.Text = "Kategori";
            this.ItemForPosAltKategorilerId.TextSize = new System.Drawing.Size(94, 13);
            // 
            // PosAltKategorilerIdLookUpEditRenvivel
            // 
            this.PosAltKategorilerIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.posSatKodBindingSource, "PosAltKategorilerId", true));
            this.PosAltKategorilerIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.PosAltKategorilerIdLookUpEditRenvivel.Location = new System.Drawing.Point(112, 76);
            this.PosAltKategorilerIdLookUpEditRenvivel.MaximumSize = new System.Drawing.Size(220, 0);
            this.PosAltKategorilerIdLookUpEditRenvivel.Name = "PosAltKategorilerIdLookUpEditRenvivel";
            this.PosAltKategorilerIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.PosAltKategorilerIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.PosAltKategorilerIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]"; 
            this.PosAltKategorilerIdLookUpEditRenvivel.Size = new System.Drawing.Size(220, 20);
            this.PosAltKategorilerIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1; 
            this.PosAltKategorilerIdLookUpEditRenvivel.TabIndex = 7;
            // 
            // ItemForAdi
            // 
            this.ItemForAdi.Control = this.AdiTextEditRenvivel;
            this.ItemForAdi.Location = new System.Drawing.Point(0, 24);
            this.ItemForAdi.Name = "ItemForAdi";
            this.ItemForAdi.Size = new System.Drawing.Size(907, 24);
            this.ItemForAdi.Text = "Ürün Adı : ";
            this.ItemForAdi.TextSize = new System.Drawing.Size(94, 13);
            // 
            // AdiTextEditRenvivel
            // 
            this.AdiTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.posSatKodBindingSource, "Adi", true));
            this.AdiTextEditRenvivel.Location = new System.Drawing.Point(112, 52);
            this.AdiTextEditRenvivel.MaximumSize = new System.Drawing.Size(220, 0);
            this.AdiTextEditRenvivel.Name = "AdiTextEditRenvivel";
            this.AdiTextEditRenvivel.Size = new System.Drawing.Size(220, 20);
            this.AdiTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1; 
            this.AdiTextEditRenvivel.TabIndex = 6;
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 103);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.tabbedControlGroup1.SelectedTabPage = this.layoutControlGroup4;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(915, 313);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup4,
            this.layoutControlGroup5,
            this.layoutControlGroup8});
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForPosSatKodFiyatlar});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup4.Size = new System.Drawing.Size(905, 280);
            this.layoutControlGroup4.Text = "Fiyat Bilgileri";
            // 
            // ItemForPosSatKodFiyatlar
            // 
            this.ItemForPosSatKodFiyatlar.Control = this.PosSatKodFiyatlarVelrevexEditableGridviewInheritance;
            this.ItemForPosSatKodFiyatlar.Location = new System.Drawing.Point(0, 0);
            this.ItemForPosSatKodFiyatlar.Name = "ItemForPosSatKodFiyatlar";
            this.ItemForPosSatKodFiyatlar.Size = new System.Drawing.Size(905, 280);
            this.ItemForPosSatKodFiyatlar.StartNewLine = true;
            this.ItemForPosSatKodFiyatlar.Text = "Pos Sat Kod Fiyatlar";
            this.ItemForPosSatKodFiyatlar.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForPosSatKodFiyatlar.TextVisible = false;
            // 
            // PosSatKodFiyatlarVelrevexEditableGridviewInheritance
            // 
            this.PosSatKodFiyatlarVelrevexEditableGridviewInheritance.AnaGridLayoutControl = null;
            this.PosSatKodFiyatlarVelrevexEditableGridviewInheritance.DataSource = this.posSatKodFiyatBindingSource;
            this.PosSatKodFiyatlarVelrevexEditableGridviewInheritance.filtilkref = 0;
            this.PosSatKodFiyatlarVelrevexEditableGridviewInheritance.Glink = null;
            this.PosSatKodFiyatlarVelrevexEditableGridviewInheritance.GrafikAlanlar = null;
            this.PosSatKodFiyatlarVelrevexEditableGridviewInheritance.GrafikController = null;
            this.PosSatKodFiyatlarVelrevexEditableGridviewInheritance.Location = new System.Drawing.Point(7, 133);
            this.PosSatKodFiyatlarVelrevexEditableGridviewInheritance.MainView = this.gridView1;
            this.PosSatKodFiyatlarVelrevexEditableGridviewInheritance.Name = "PosSatKodFiyatlarVelrevexEditableGridviewInheritance";
            this.PosSatKodFiyatlarVelrevexEditableGridviewInheritance.PreventDefaultValidateRow = false;
            this.PosSatKodFiyatlarVelrevexEditableGridviewInheritance.RefFiltreAct = null;
            this.PosSatKodFiyatlarVelrevexEditableGridviewInheritance.Repository = null;
            this.PosSatKodFiyatlarVelrevexEditableGridviewInheritance.Size = new System.Drawing.Size(901, 276);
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
            this.gridView1.GridControl = this.PosSatKodFiyatlarVelrevexEditableGridviewInheritance;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colPosDepId
            // 
            this.colPosDepId.Caption = "POS Departman";
            this.colPosDepId.FieldName = "PosDepId";
            this.colPosDepId.MaxWidth = 180;
            this.colPosDepId.MinWidth = 180;
            this.colPosDepId.Name = "colPosDepId";
            this.colPosDepId.Visible = true;
            this.colPosDepId.VisibleIndex = 0;
            this.colPosDepId.Width = 180;
            // 
            // colBirinciFiyat
            // 
            this.colBirinciFiyat.Caption = "Birinci Fiyat";
            this.colBirinciFiyat.DisplayFormat.FormatString = "n2";
            this.colBirinciFiyat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBirinciFiyat.FieldName = "BirinciFiyat";
            this.colBirinciFiyat.MaxWidth = 86;
            this.colBirinciFiyat.MinWidth = 21;
            this.colBirinciFiyat.Name = "colBirinciFiyat";
            this.colBirinciFiyat.Visible = true;
            this.colBirinciFiyat.VisibleIndex = 1;
            this.colBirinciFiyat.Width = 86;
            // 
            // colIkinciFiyat
            // 
            this.colIkinciFiyat.Caption = "İkinci Fiyat";
            this.colIkinciFiyat.DisplayFormat.FormatString = "n2";
            this.colIkinciFiyat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colIkinciFiyat.FieldName = "IkinciFiyat";
            this.colIkinciFiyat.MaxWidth = 86;
            this.colIkinciFiyat.MinWidth = 21;
            this.colIkinciFiyat.Name = "colIkinciFiyat";
            this.colIkinciFiyat.Visible = true;
            this.colIkinciFiyat.VisibleIndex = 2;
            this.colIkinciFiyat.Width = 86;
            // 
            // colUcuncuFiyat
            // 
            this.colUcuncuFiyat.Caption = "Üçüncü Fiyat";
            this.colUcuncuFiyat.DisplayFormat.FormatString = "n2";
            this.colUcuncuFiyat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colUcuncuFiyat.FieldName = "UcuncuFiyat";
            this.colUcuncuFiyat.MaxWidth = 86;
            this.colUcuncuFiyat.MinWidth = 21;
            this.colUcuncuFiyat.Name = "colUcuncuFiyat";
            this.colUcuncuFiyat.Visible = true;
            this.colUcuncuFiyat.VisibleIndex = 3;
            this.colUcuncuFiyat.Width = 86;
            // 
            // colDorduncuFiyat
            // 
            this.colDorduncuFiyat.Caption = "Dördüncü Fiyat";
            this.colDorduncuFiyat.DisplayFormat.FormatString = "n2";
            this.colDorduncuFiyat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDorduncuFiyat.FieldName = "DorduncuFiyat";
            this.colDorduncuFiyat.MaxWidth = 86;
            this.colDorduncuFiyat.MinWidth = 21;
            this.colDorduncuFiyat.Name = "colDorduncuFiyat";
            this.colDorduncuFiyat.Visible = true;
            this.colDorduncuFiyat.VisibleIndex = 4;
            this.colDorduncuFiyat.Width = 86;
            // 
            // colPosKdvTipiId
            // 
            this.colPosKdvTipiId.Caption = "KDV Tipi";
            this.colPosKdvTipiId.FieldName = "PosKdvTipiId";
            this.colPosKdvTipiId.MaxWidth = 129;
            this.colPosKdvTipiId.MinWidth = 129;
            this.colPosKdvTipiId.Name = "colPosKdvTipiId";
            this.colPosKdvTipiId.Visible = true;
            this.colPosKdvTipiId.VisibleIndex = 5;
            this.colPosKdvTipiId.Width = 129;
            // 
            // colSilinmis
            // 
            this.colSilinmis.Caption = "Silinmis";
            this.colSilinmis.FieldName = "Silinmis";
            this.colSilinmis.MinWidth = 21;
            this.colSilinmis.Name = "colSilinmis";
            this.colSilinmis.Visible = true;
            this.colSilinmis.VisibleIndex = 6;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup6,
            this.layoutControlGroup7});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(905, 280);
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
            this.layoutControlGroup6.Size = new System.Drawing.Size(905, 55);
            this.layoutControlGroup6.Text = "Derecelendirme";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.ratingTextEdit;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(895, 24);
            this.layoutControlItem1.Text = "Satış Kodu Derecesi";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(94, 13);
            // 
            // ratingTextEdit
            // 
            this.ratingTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.posSatKodBindingSource, "Derece", true));
            this.ratingTextEdit.Location = new System.Drawing.Point(118, 159);
            this.ratingTextEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ratingTextEdit.MaximumSize = new System.Drawing.Size(171, 0);
            this.ratingTextEdit.Name = "ratingTextEdit";
            this.ratingTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.ratingTextEdit.Size = new System.Drawing.Size(171, 20);
            this.ratingTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.ratingTextEdit.TabIndex = 14;
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.layoutControlGroup7.Location = new System.Drawing.Point(0, 55);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup7.Size = new System.Drawing.Size(905, 225);
            this.layoutControlGroup7.Text = "Derecelendirme Önizlemesi";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.velrevexEditableGridviewInheritance1;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(895, 194);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // velrevexEditableGridviewInheritance1
            // 
            this.velrevexEditableGridviewInheritance1.AnaGridLayoutControl = null;
            // 
            // 
            // 
            this.velrevexEditableGridviewInheritance1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.velrevexEditableGridviewInheritance1.filtilkref = 0;
            this.velrevexEditableGridviewInheritance1.Glink = null;
            this.velrevexEditableGridviewInheritance1.GrafikAlanlar = null;
            this.velrevexEditableGridviewInheritance1.GrafikController = null;
            this.velrevexEditableGridviewInheritance1.Location = new System.Drawing.Point(12, 214);
            this.velrevexEditableGridviewInheritance1.MainView = this.gridView2;
            this.velrevexEditableGridviewInheritance1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.velrevexEditableGridviewInheritance1.Name = "velrevexEditableGridviewInheritance1";
            this.velrevexEditableGridviewInheritance1.PreventDefaultValidateRow = false;
            this.velrevexEditableGridviewInheritance1.RefFiltreAct = null;
            this.velrevexEditableGridviewInheritance1.Repository = null;
            this.velrevexEditableGridviewInheritance1.Size = new System.Drawing.Size(891, 190);
            this.velrevexEditableGridviewInheritance1.TabIndex = 15;
            this.velrevexEditableGridviewInheritance1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            this.velrevexEditableGridviewInheritance1.ViewHolder = null;
            // 
            // gridView2
            // 
            this.gridView2.DetailHeight = 284;
            this.gridView2.GridControl = this.velrevexEditableGridviewInheritance1;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // layoutControlGroup8
            // 
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
            this.layoutControlGroup8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup8.Name = "layoutControlGroup8";
            this.layoutControlGroup8.Size = new System.Drawing.Size(905, 280);
            this.layoutControlGroup8.Text = "Reçete Tanımları";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.velrevexEditableGridviewInheritance2;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(905, 280);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // velrevexEditableGridviewInheritance2
            // 
            this.velrevexEditableGridviewInheritance2.AnaGridLayoutControl = null;
            this.velrevexEditableGridviewInheritance2.DataSource = this.posSatKodReceteBindingSource;
            this.velrevexEditableGridviewInheritance2.filtilkref = 0;
            this.velrevexEditableGridviewInheritance2.Glink = null;
            this.velrevexEditableGridviewInheritance2.GrafikAlanlar = null;
            this.velrevexEditableGridviewInheritance2.GrafikController = null;
            this.velrevexEditableGridviewInheritance2.Location = new System.Drawing.Point(7, 133);
            this.velrevexEditableGridviewInheritance2.MainView = this.gridView4;
            this.velrevexEditableGridviewInheritance2.Name = "velrevexEditableGridviewInheritance2";
            this.velrevexEditableGridviewInheritance2.PreventDefaultValidateRow = false;
            this.velrevexEditableGridviewInheritance2.RefFiltreAct = null;
            this.velrevexEditableGridviewInheritance2.Repository = null;
            this.velrevexEditableGridviewInheritance2.Size = new System.Drawing.Size(901, 276);
            this.velrevexEditableGridviewInheritance2.TabIndex = 16;
            this.velrevexEditableGridviewInheritance2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView4});
            this.velrevexEditableGridviewInheritance2.ViewHolder = null;
            // 
            // posSatKodReceteBindingSource
            // 
            this.posSatKodReceteBindingSource.DataSource = typeof(Velrevex.Data.Model.Pos.PosSatKodRecete);
            // 
            // gridView4
            // 
            this.gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colReceteId,
            this.colId,
            this.colPosDepId1});
            this.gridView4.GridControl = this.velrevexEditableGridviewInheritance2;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsView.ShowGroupPanel = false;
            // 
            // colReceteId
            // 
            this.colReceteId.Caption = "Reçete";
            this.colReceteId.FieldName = "ReceteId";
            this.colReceteId.MaxWidth = 240;
            this.colReceteId.Name = "colReceteId";
            this.colReceteId.Visible = true;
            this.colReceteId.VisibleIndex = 1;
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.Tag = "Velrevex.Data.Model.Pos.PosSatKodRecete";
            // 
            // colPosDepId1
            // 
            this.colPosDepId1.Caption = "POS Departmanı";
            this.colPosDepId1.FieldName = "PosDepId";
            this.colPosDepId1.MaxWidth = 240;
            this.colPosDepId1.MinWidth = 240;
            this.colPosDepId1.Name = "colPosDepId1";
            this.colPosDepId1.Visible = true;
            this.colPosDepId1.VisibleIndex = 0;
            this.colPosDepId1.Width = 240;
            // 
            // ItemForPosAltKategoriler
            // 
            this.ItemForPosAltKategoriler.Control = this.PosAltKategorilerTextEdit;
            this.ItemForPosAltKategoriler.Location = new System.Drawing.Point(0, 72);
            this.ItemForPosAltKategoriler.Name = "ItemForPosAltKategoriler";
            this.ItemForPosAltKategoriler.Size = new System.Drawing.Size(780, 24);
            this.ItemForPosAltKategoriler.Text = "Pos Alt Kategoriler";
            this.ItemForPosAltKategoriler.TextSize = new System.Drawing.Size(469, 107);
            // 
            // PosAltKategorilerTextEdit
            // 
            this.PosAltKategorilerTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.posSatKodBindingSource, "PosAltKategoriler", true));
            this.PosAltKategorilerTextEdit.Location = new System.Drawing.Point(125, 84);
            this.PosAltKategorilerTextEdit.Name = "PosAltKategorilerTextEdit";
            this.PosAltKategorilerTextEdit.Size = new System.Drawing.Size(663, 20);
            this.PosAltKategorilerTextEdit.StyleController = this.velrevexDataLayoutControl1; 
            this.PosAltKategorilerTextEdit.TabIndex = 8;
            // 
            // FrmPosSatKod
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(915, 769);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmPosSatKod.IconOptions.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexEditableGridviewInheritance2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.posSatKodReceteBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPosAltKategoriler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PosAltKategorilerTextEdit.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion Component Designer generated code
    }
}
