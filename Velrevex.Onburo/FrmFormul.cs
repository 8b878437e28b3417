/*
 * Edits the ordered list of package discount types held in a Formul's FormulSiralar. The
 * constructor builds that list for a new formula, or tops it up for a saved one, from the
 * non-deleted PaketindirimTipi records, and only then hands the model to the view. On Load,
 * FormulGridYukle fills the type lookup, binds the list to the grid, limits which columns show and
 * can be edited, and hooks CellValueChanged. From then on, each cell edit renumbers the rows.
 * OnKaydet copies the code into the model and blocks saving for an empty code or for GENEL.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Velrevex.Base.Components.UserContol;
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Velrevex.Base.Components;


#endregion

namespace Velrevex.Onburo
{
    public class FrmFormul : BaseTanimFormOzel, IViewModel
    {
        /// <summary>
        /// Lookup editor filled by lookupdoldur and set on the PaketIndirimTipiId column, so the
        /// grid shows the type name while the row stores its Id.
        /// </summary>
        public RepositoryItemLookUpEdit _paketindirim = new RepositoryItemLookUpEdit();

        public bool _secili { get; set; }


        #region Veri Alanları

        /// <summary>
        /// The model being edited. Only the LinkIViewModel constructor assigns it, and every grid
        /// and save method reads it.
        /// </summary>
        private Formul Formul;

        #endregion Veri Alanları

        #region Constructors

        /// <summary>
        /// Builds only the controls and the Load hook. No model is created, so Formul stays unset.
        /// </summary>
        public FrmFormul()
        {
            Init();
        }

        /// <summary>
        /// Returns the same object that the other constructor stores in baseentity and AnaModel.
        /// </summary>
        public IBaseModel GetAnaModel()
        {
            return Formul;
        }

        public void KaydetHazirlik()
        {
        }

        /// <summary>
        /// Init runs first so that txtformulkod exists before an existing formula's code is written
        /// into it.
        /// </summary>
        public FrmFormul(LinkIViewModel entity)
        {
            Init();
            // The cast throws if CreateModel returns anything other than a Formul. After these
            // three lines, baseentity, AnaModel and Formul all refer to one object.
            baseentity = (Formul)GenelStaticler.RenvivelData.CreateModel(entity.ViewType, entity);
            AnaModel = baseentity;
            Formul = (Formul)baseentity;
            // For a new formula, the Ofis_Havale_13 type, if present, goes first with Sira 0. Every
            // other non-deleted type is then added in IndirimTipi order as 1..n, and none start as
            // cumulative.
            if (Formul.Id==0)
            {
                int sira = 0;
                // Only the first Ofis_Havale_13 type found is used. Any further types of that kind
                // get no row.
                var sirala = Velrevex.Data.Model.Onburo.PaketindirimTipi.ReadRam(x => x.Silinmis == false)
                    .Where(x => x.IndirimTipi == PaketIndirimSekli.Ofis_Havale_13).OrderBy(x => x.IndirimTipi)
                    .FirstOrDefault();
                // sira is still 0 here. If no Ofis_Havale_13 type exists, sirala is null and
                // no Sira 0 row is added.
                if (sira== 0 && sirala != null)
                {
                    Formul.FormulSiralar.Add(new FormulSira
                    {
                        Kumule = false,
                        PaketIndirimTipiId = sirala.Id,
                        Sira = sira
                    });
                }


                // The query runs when the foreach enumerates it. For example, with an
                // Ofis_Havale_13 type and three others, the rows get Sira 0, 1, 2 and 3.
                var test =
                    from s in Velrevex.Data.Model.Onburo.PaketindirimTipi.ReadRam(x => x.Silinmis == false)
                    where s.IndirimTipi != PaketIndirimSekli.Ofis_Havale_13
                    orderby s.IndirimTipi
                    select s;

                foreach (var item in test)
                {
                    sira += 1;
                    Formul.FormulSiralar.Add(new FormulSira
                    {
                        Kumule = false,
                        PaketIndirimTipiId =item.Id,
                        Sira = sira
                    });
                }
            }
            else
            {
                // Gives the highest existing Sira, or 0 when the list is empty. For example, rows
                // numbered 0 to 4 make new types start at 5.
                var sira = Formul.FormulSiralar.OrderByDescending(x => x.Sira).Select(x => x.Sira).FirstOrDefault();

                // Types created after this formula was saved are appended as non-cumulative. Types
                // the formula already holds are left as they are.
                foreach (var item in Velrevex.Data.Model.Onburo.PaketindirimTipi
                    .ReadRam(x => x.Silinmis == false).Where(x => x.IndirimTipi != PaketIndirimSekli.Ofis_Havale_13)
                    .OrderBy(x => x.IndirimTipi))
                {
                    // Types are matched by Id. The Ofis_Havale_13 type is excluded from this loop,
                    // so a saved formula that lacks it never gets a Sira 0 row added here.
                    var isim = Formul.FormulSiralar.FirstOrDefault(x => x.PaketIndirimTipiId == item.Id);
                    if (isim==null)
                    {
                        sira += 1;
                        Formul.FormulSiralar.Add(new FormulSira
                        {
                            Kumule = false,
                            PaketIndirimTipiId = item.Id,
                            Sira = sira
                        });
                    }
                }
                // Only saved formulas fill the box. A new formula starts with an empty code, which
                // OnKaydet refuses until one is typed.
                txtformulkod.Text = Formul.Kodu;
            }
           
            // The model is assigned only after FormulSiralar is complete, so the bound view sees
            // every row.
            ViewModel = Formul;
        }

        #endregion Constructors

        /// <summary>
        /// The comparison with GENEL is exact and case-sensitive. The model's Kodu and Adi are
        /// overwritten even when the save is then refused.
        /// </summary>
        public override void OnKaydet(object sender, EventArgs e)
        {
            // The code and name are copied from the text box before validation, so the name always
            // takes the form "<code>-Formul".
            Formul.Kodu = txtformulkod.Text;
            Formul.Adi = txtformulkod.Text + "-Formul";


            // An empty code blocks the save and shows an error. Only the last branch calls the
            // base save.
            if (Formul.Kodu == "")
            {
                // Shown through the application's own message service, and base.OnKaydet is not
                // called.
                GenelStaticler.UserMessages.MesajVer("Formul Kodu Alanı Boş Geçilemez...", RenvivelMessageBoxButtons.OK,
                    RenvivelMessageBoxIcon.Error);
            }
            else if(Formul.Kodu=="GENEL")
            {
                MessageBox.Show("GENEL tanımlama üzerinde değişiklik yapılamaz.\nAcenta kartından formul ekle yaparak yeni formul açınız.", "Velrevex Yazılım", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
                base.OnKaydet(sender, e);
        }

        /// <summary>
        /// Registers this form as the error receiver of the model. HataCoz undoes the registration,
        /// so the two calls go in pairs. The cast throws if Formul is not an EnBaseModel.
        /// </summary>
        public void HataBagla()
        {
            ((EnBaseModel)Formul).SetHataAlici(this);
        }

        public void HataCoz()
        {
            ((EnBaseModel)Formul).UnSetHataAlici(this);
        }

        /// <summary>
        /// InitializeComponent must come before the view options are touched. Both constructors
        /// pass through here, so each gets the Load handler.
        /// </summary>
        private void Init()
        {
            InitializeComponent();
            velrevexEditableGridviewInheritance1.GetView().OptionsView.ShowGroupPanel = false;
            Load += FrmFormul_Load;
        }

        private void FrmFormul_Load(object sender, EventArgs e)
        {
            FormulGridYukle();
        }

               
        /// <summary>
        /// Any exception is shown in full and stops the setup at that point, which can leave the
        /// grid partly configured. Calling this again attaches CellValueChanged a second time, and
        /// renumbering then runs once per attached handler.
        /// </summary>
        public void FormulGridYukle()
        {
            try
            {
                // The lookup is filled before it is assigned as a column editor further down.
                lookupdoldur();

                velrevexEditableGridviewInheritance1.DataSource = Formul.FormulSiralar;
               
                // Creates one column for each property of the bound FormulSira rows. This is why
                // the loop below has to hide all but three of them.
                velrevexEditableGridviewInheritance1.GetView().PopulateColumns();
                velrevexEditableGridviewInheritance1.GetView().BestFitColumns();
               
                // Columns must exist before they can be looked up by field name below.
                velrevexEditableGridviewInheritance1.ForceInitialize();

                // The lookup shows the type name but stores its Id in PaketIndirimTipiId.
                velrevexEditableGridviewInheritance1.GetView().Columns["PaketIndirimTipiId"].ColumnEdit = _paketindirim;
                velrevexEditableGridviewInheritance1.GetView().Columns["PaketIndirimTipiId"].Caption = "Paket";
                // Columns are matched by Name, which relies on the col prefix that populated
                // columns carry.
                foreach (DevExpress.XtraGrid.Columns.GridColumn s in velrevexEditableGridviewInheritance1.GetView().Columns)
                {
                    s.Visible = false;
                    s.OptionsColumn.AllowEdit = false;
                    // Only the package, order and cumulative columns are shown. Of these, only
                    // order and cumulative can be edited, and the package is fixed per row.
                    if (s.Name == "colPaketIndirimTipiId" || s.Name == "colSira" || s.Name == "colKumule")
                    {
                        s.Visible = true;
                    }
                    // The non-short-circuit | gives the same result as || here because both
                    // operands are plain comparisons.
                    if (s.Name == "colKumule" | s.Name == "colSira")
                    {
                        s.OptionsColumn.AllowEdit = true;
                    }
                }

                // Hides the Sira 0 row, which the constructor reserves for the Ofis_Havale_13
                // type. Filtering is then locked so users cannot show that row again.
                gridView1.Columns["Sira"].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo("[Sira] != 0");
               
                // gridView1 is the grid's MainView, as set in InitializeComponent, so the filter
                // lock applies to the same view.
                gridView1.OptionsCustomization.AllowFilter = false;
                gridView1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;

                // Sorting by Sira keeps the display in step with the numbering. RefreshData after
                // each edit re-sorts the rows.
                velrevexEditableGridviewInheritance1.GetView().ClearSorting();
                velrevexEditableGridviewInheritance1.GetView().Columns["Sira"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;

                // Attached once per Load, after the data is bound, so the initial population does
                // not trigger renumbering.
                velrevexEditableGridviewInheritance1.GetView().CellValueChanged += FrmFormul_CellValueChanged;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void FrmFormul_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // The row handle maps back to the FormulSira in the bound list, so changes to it go
            // straight into the model.
            FormulSira getSira = (FormulSira)velrevexEditableGridviewInheritance1.GetView().GetRow(e.RowHandle);
            // Values of Sira above Count - 1 are replaced with a fixed value, and zero or negative
            // values become 1. The Sira 0 row is the hidden first row, so it is not counted as a
            // position users can pick.
            if (getSira.Sira > Formul.FormulSiralar.Count - 1) getSira.Sira = 15;
                if (getSira.Sira <= 0) getSira.Sira = 1;

            // Renumbers every other visible row to 1, 2, 3 and so on, skipping the number the
            // edited row now holds. For example, if the edited row is set to 2 and the others are
            // A, B and C in that order, they become A=1, B=3 and C=4. Rows with Sira 0 are left
            // out, so they keep position 0.
            var sf = Formul.FormulSiralar.Where(s => s.Sira != 0 && !ReferenceEquals(s, getSira)).OrderBy(s => s.Sira).ToList();
            // If the clamp set the edited row to 15 and there are fewer than 15 other rows, count
            // never meets it. The others then become 1 to n and the edited row sorts last.
            int count = 0;
            foreach (var item in sf)
            {
                count++;
                // Stepping past the edited row's number keeps positions unique after every edit.
                if (getSira.Sira == count) count++;
                item.Sira = count;
            }
            // Needed because the loop changed rows that the grid did not edit itself. Without it,
            // their new Sira values and the new order would not appear.
            velrevexEditableGridviewInheritance1.GetView().RefreshData();
        }

        private void lookupdoldur()
        {
            // Only non-deleted types are offered, which is the same set the constructor builds
            // rows from.
            var paydins = PaketindirimTipi.ReadRam(c => c.Silinmis == false);
            // A row whose type has since been deleted finds no match in this source.
            _paketindirim.DataSource = paydins;
            _paketindirim.PopulateColumns();
            foreach (LookUpColumnInfo s in _paketindirim.Columns)
            {
                s.Visible = false;
                // Only these four fields appear in the dropdown. Display and value members are set
                // after the columns are populated.
                if (s.FieldName == "Adi" || s.FieldName == "Id" || s.FieldName == "Kodu" || s.FieldName== "IndirimTipi")
                    s.Visible = true;
            }
            _paketindirim.DisplayMember = "Adi";
            _paketindirim.ValueMember = "Id";
        }

        /// <summary>
        /// Releases the designer container before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFormul));
            this.velrevexEditableGridviewInheritance1 = new Velrevex.Base.Components.UserContol.VelrevexEditableGridviewInheritance();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtformulkod = new Velrevex.Base.Components.TextEditRenvivel();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).BeginInit();
            this.pcNavigation.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexEditableGridviewInheritance1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtformulkod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.txtformulkod);
            this.velrevexDataLayoutControl1.Controls.Add(this.velrevexEditableGridviewInheritance1);
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(815, 770);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.layoutControlGroup1.Size = new System.Drawing.Size(815, 770);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 770);
            this.pcNavigation.Size = new System.Drawing.Size(815, 31);
            // 
            // ListeNavigator
            // 
            ((System.ComponentModel.ISupportInitialize)(this.ListeNavigator)).BeginInit();
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(811, 27);
            ((System.ComponentModel.ISupportInitialize)(this.ListeNavigator)).EndInit();
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 801);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.Size = new System.Drawing.Size(815, 83);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Location = new System.Drawing.Point(3, 27);
            this.dockbtn_Container.Size = new System.Drawing.Size(809, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(809, 53);
            // 
            // velrevexEditableGridviewInheritance1
            // 
            this.velrevexEditableGridviewInheritance1.RenvivelDataSource = null;
            this.velrevexEditableGridviewInheritance1.BestFitMaxRowCount = -1;
            this.velrevexEditableGridviewInheritance1.Location = new System.Drawing.Point(2, 26);
            this.velrevexEditableGridviewInheritance1.MainView = this.gridView1;
            this.velrevexEditableGridviewInheritance1.Name = "velrevexEditableGridviewInheritance1";
            this.velrevexEditableGridviewInheritance1.Size = new System.Drawing.Size(811, 722);
            this.velrevexEditableGridviewInheritance1.TabIndex = 4;
            this.velrevexEditableGridviewInheritance1.TableName = null;
            this.velrevexEditableGridviewInheritance1.TablePkFieldName = null;
            this.velrevexEditableGridviewInheritance1.Value_Delegate = null;
            this.velrevexEditableGridviewInheritance1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.velrevexEditableGridviewInheritance1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.velrevexEditableGridviewInheritance1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(815, 744);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // txtformulkod
            // 
            this.txtformulkod.Location = new System.Drawing.Point(99, 2);
            this.txtformulkod.Name = "txtformulkod";
            this.txtformulkod.Size = new System.Drawing.Size(714, 20);
            this.txtformulkod.StyleController = this.velrevexDataLayoutControl1;
            this.txtformulkod.TabIndex = 5;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtformulkod;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(815, 26);
            this.layoutControlItem2.Text = "Formul Kodu :";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(94, 13);
            // 
            // FrmFormul
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(815, 884);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmFormul.IconOptions.Icon")));
            this.Name = "FrmFormul";
            this.Text = "Formul Sıralama ...";
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).EndInit();
            this.pcNavigation.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.velrevexEditableGridviewInheritance1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtformulkod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion Designer generated code

        private VelrevexEditableGridviewInheritance velrevexEditableGridviewInheritance1;
        /// <summary>
        /// MainView of the grid, created in InitializeComponent and used directly for the filter
        /// settings.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.Utils.Behaviors.BehaviorManager BehaviorManager;
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private TextEditRenvivel txtformulkod;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    }
}
