/*
 * A DevExpress list window that shows rows in gcListe and passes its data to the grid through a
 * LinkIlist assigned to gcListe.Glink. Which property is set chooses the source: a DataTable, a
 * predicate, an update predicate, an update link, or a model Type queried in server mode, and each
 * setter rebuilds Glink. The string constructor reads a type name and an optional field
 * restriction, and Init then tries a named SQL, then a named predicate, then a model class by
 * name. Setting Predicate or Tip registers the form with VelrevexDbManager.SetAction, so
 * RamTopluUpdateEt can apply the same source again, and OnFormClosed unregisters it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Data.Entity;
using System.Reflection;
using Velrevex.Interface;
using Velrevex.Base.Components;
using Velrevex.Base.Components.UserContol;
using Velrevex.Data;
using Velrevex.Data.Context;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Ortak;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.Data.Linq;

namespace Velrevex.Base.Forms
{
    public class BaseListeForm : BaseForm, IRenvivelListForm, IRenvivelGraphliContainer, IDataUpdateAlici
    {
        /// <summary>
        /// Set in Init from the named SQL before DTable is assigned, so the link built there
        /// carries it; the Predicate and UpdatePredicate setters pass it on too.
        /// </summary>
        private string MergeField;
        public VelrevexGridControl gcListe;
        public LayoutControl layoutControl1;
        public LayoutControlGroup Root;

        IUpdateEdilirViewModelLink _UpdateEdilirViewModelLink;
        public IUpdateEdilirViewModelLink UpdateEdilirViewModelLink
        {
            get
            {
                return _UpdateEdilirViewModelLink;
            }

            set
            {

                _UpdateEdilirViewModelLink = value;
                // Raporting: the bar's save (RenvivelGridExportService.OnUpdateKaydet) saves such a link.
                gcListe.Glink = new LinkIlist { DataSource = _UpdateEdilirViewModelLink, VeriTip = LinkVeriTipi.Raporting };

            }
        }

        /// <summary>
        /// Does nothing but register DblClick2 as the grid's double-click action; the selection
        /// happens only when the user double-clicks.
        /// </summary>
        public override void DblClick()
        {
            gcListe.DblClickAction = DblClick2;
        }
        public void DblClick2()
        {
            // Takes the focused row's object; a caller that opened the list as a dialog reads it
            // from ListeDonus.
            ListeDonus = gcListe.gvListe.GetRow(gcListe.gvListe.FocusedRowHandle);

            // A RezViewPredicate row is unwrapped, so the caller receives its Rez and not the
            // wrapper.
            if (ListeDonus.GetType() == typeof(RezViewPredicate))
            {
                ListeDonus = (ListeDonus as RezViewPredicate).Rez;
            }

            // DialogResult is set before Close, so ShowDialog returns OK to the caller.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        IRenvivelPredicate _updatePredicate;
        /// <summary>
        /// Works like Predicate but tags the link ListeAction, gives it no export names and does
        /// not call SetAction.
        /// </summary>
        public IRenvivelPredicate UpdatePredicate
        {
            get
            {
                return _updatePredicate;
            }

            set
            {

                _updatePredicate = value;
                EklenecekTip = _updatePredicate.GetTip();
                EklenecekEditor = _updatePredicate.YeniEditor;

                gcListe.Glink = new LinkIlist { DataSource = _updatePredicate, defaultislem = new DIsl(typeof(IEdit), _updatePredicate.GetTip()), mergefield = MergeField, VeriTip = LinkVeriTipi.ListeAction };
                // Hides soft-deleted rows when the grid has a "<type>.Silinmis" column; for type
                // Cari the filter is "[Cari.Silinmis] == False".
                if (gcListe.gvListe.Columns[EklenecekTip.Name + ".Silinmis"] != null)
                    gcListe.gvListe.Columns[EklenecekTip.Name + ".Silinmis"].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo("[" + EklenecekTip.Name + ".Silinmis] == False");
            }
        }
        DataTable _dtable;
        public DataTable DTable
        {
            get
            {
                return _dtable;
            }

            set
            {
                _dtable = value;
                // The default edit action gets a null type, because a raw table carries no model
                // type.
                gcListe.Glink = new LinkIlist { DataSource = _dtable, defaultislem = new DIsl(typeof(IEdit), null), mergefield = MergeField };
            }
        }
        IRenvivelPredicate _predicate;
        public IRenvivelPredicate Predicate
        {
            get
            {
                return _predicate;
            }

            set
            {
                _predicate = value;
                EklenecekTip = _predicate.GetTip();
                EklenecekEditor = _predicate.YeniEditor;

                // The model type name is used as the output template code and in the Excel title,
                // e.g. "Cari Listesi".
                gcListe.Glink = new LinkIlist { DataSource = _predicate, defaultislem = new DIsl(typeof(IEdit), _predicate.GetTip()), mergefield = MergeField, VeriTip = LinkVeriTipi.Liste, CiktiTaslakKodu = EklenecekTip.Name, excelbaslikadi = EklenecekTip.Name + " Listesi", cikmayacakListe = _predicate.cikmayacakListes };
                if (gcListe.gvListe.Columns[EklenecekTip.Name + ".Silinmis"] != null)
                    gcListe.gvListe.Columns[EklenecekTip.Name + ".Silinmis"].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo("[" + EklenecekTip.Name + ".Silinmis] == False");
                // The named list follows its model's cache as a list of models does (RamTopluUpdateEt).
                typeof(VelrevexDbManager).GetMethod("SetAction").MakeGenericMethod(EklenecekTip).Invoke(VelrevexDbManager.Instance, new object[] { this });
            }
        }

        /// <summary>
        /// Gelentip and Gelenparam must be set before Tip, because the Tip setter reads them to
        /// restrict the query.
        /// </summary>
        public String Gelentip { get; set; }
        public String Gelenparam { get; set; }
        Type _tip;
        public Type Tip
        {
            get
            {
                return _tip;
            }

            set
            {
                _tip = value;
                EklenecekTip = _tip;

                // A null Gelentip gives a null length, the comparison is false, and the full table
                // is listed.
                if (Gelentip?.Length > 1)
                {
                    // Builds a RaporFiltre on this table with one "equals" constraint, Gelentip =
                    // Gelenparam, and calls the generic GetTableKisitli<T> through reflection.
                    var getTableKisitliInfo = typeof(VelrevexDbManager).GetMethod("GetTableKisitli");
                    var filtre = new RaporFiltre();
                    filtre.TabloAdi = _tip.Name;
                    filtre.kisitlar.Add(new RaporFiltreKisitlar() { Propname = Gelentip, KisitValue = Gelenparam, FiltreOperator = TipFiltreOperator.Esittir });
                    MethodInfo kisitlitable = getTableKisitliInfo.MakeGenericMethod(_tip);
                    // The result is wrapped in a LinqServerModeSource keyed on "Id", so the grid
                    // queries the IQueryable in server mode.
                    var kaynak = new LinqServerModeSource();
                    kaynak.ElementType = _tip;
                    kaynak.KeyExpression = "Id";
                    kaynak.QueryableSource = (kisitlitable.Invoke(VelrevexDbManager.Instance, new object[] { filtre }) as IQueryable<BaseModel>);
                    gcListe.Glink = new LinkIlist { DataSource = kaynak, defaultislem = new DIsl(typeof(IEdit), _tip) };
                }
                else
                {
                    // With no restriction, the generic GetTable<T> supplies every row of the type.
                    var getTableInfo = typeof(VelrevexDbManager).GetMethod("GetTable");
                    MethodInfo table = getTableInfo.MakeGenericMethod(_tip);
                    var kaynak = new LinqServerModeSource();
                    kaynak.ElementType = _tip;
                    kaynak.KeyExpression = "Id";
                    kaynak.QueryableSource = (table.Invoke(VelrevexDbManager.Instance, null) as IQueryable<BaseModel>);
                    gcListe.Glink = new LinkIlist { DataSource = kaynak, defaultislem = new DIsl(typeof(IEdit), _tip) };

                }
                // A model kept in RAM: the list follows its cache (RamTopluUpdateEt).
                typeof(VelrevexDbManager).GetMethod("SetAction").MakeGenericMethod(_tip).Invoke(VelrevexDbManager.Instance, new object[] { this });

            }
        }

        /// <summary>
        /// The layout item that later items are placed beside; only btnolustur with a null insert
        /// type sets it.
        /// </summary>
        public LayoutControlItem AnaGrid;
        /// <summary>
        /// Init gets an empty name, so no data source is bound and the title falls back to the
        /// default text.
        /// </summary>
        public BaseListeForm(bool b)
        {
            Init("");
            gcListe.ParentForm = this;
        }

        /// <summary>
        /// Init is not called, so gcListe and the layout are never created and the data-source
        /// setters cannot be used on such an instance.
        /// </summary>
        public BaseListeForm()
        {
            
        }

        public BaseListeForm(IRenvivelPredicate pre)
        {
            Init("");
            // Assigned after Init, because the setter writes to gcListe, which Init creates.
            UpdatePredicate = pre;
        }

        public void updatebagla(IUpdateEdilirViewModelLink UpdateLink)
        {
            UpdateEdilirViewModelLink = UpdateLink;
        }
        public BaseListeForm(IUpdateEdilirViewModelLink UpdateLink)
        {
            Init("");
            gcListe.ParentForm = this;
            UpdateEdilirViewModelLink = UpdateLink;
        }
        /// <summary>
        /// "@" and "=" both split the name, e.g. "Cari@Sehir=Ankara" gives
        /// ["Cari","Sehir","Ankara"], so Gelentip is "Sehir" and Gelenparam is "Ankara" before Init
        /// reads them.
        /// </summary>
        public BaseListeForm(string Tip)
        {
            var st = new[] { "@", "=" };
            var ar = Tip.Split(st, StringSplitOptions.RemoveEmptyEntries);
            string vt = ar[0];
            if (vt.Length > 1)
            {
                if (ar.Count() > 1)
                {
                    Gelentip = ar[1].Trim();
                    Gelenparam = ar[2].Trim();
                }
            }
            Init(vt);

        }
        /// <summary>
        /// InitializeComponent must run first, since every later step uses its controls; the grid
        /// is then placed in the layout root before any data source is bound.
        /// </summary>
        private void Init(string Tip)
        {
            InitializeComponent();
            this.Load += BaseListeForm_Load;
            dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
           
           
            layoutControl1.Dock = DockStyle.Fill;

            gcListe.AccessibleDescription = Tip;
            litem = layoutControl1.Root.AddItem();
            litem.Control = gcListe;
            litem.TextVisible = false;
            litem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            litem.MinSize = new System.Drawing.Size(10, 10);
            litem.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            litem.Width = 150;
            litem.Height = 100;
             gcListe.Padding = new Padding(0, 0, 0, 0);
             layoutControl1.BestFit();
            litem.MaxSize = new System.Drawing.Size(2500, 2500);

            // A name of one character or none gets the generic title and no data.
            if (Tip.Length > 1)
            {
                uniqtext = ("BaseListeForm" + Tip);
                this.Text = string.Format("{0} Listesi", Tip);
                DataTable dt = null;
                var listeSql = RenvivelSqller.GetRenvivelSql(Tip);
                // Lookup order: a named SQL first, then a named predicate, then a model class; the
                // first match wins.
                if (listeSql != null)
                {
                    EklenecekTip = listeSql.AnaTip;
                    dt = listeSql.GetDataTable();
                
                    // When the SQL returns no table, EklenecekTip is still set from AnaTip but the
                    // grid stays unbound.
                    if (dt != null)
                    {
                        if (listeSql != null)
                            MergeField = listeSql.MergeField;
                        DTable = dt;
                    }
                }
                else
                {
                    var pr = RenvivelSqller.GetRenvivelPre(Tip);
                    if (pr != null)
                    {

                        Predicate = pr;
                    }
                    else
                    {
                        // The type is searched by class name in the Velrevex.Data.Model assembly.
                        this.Tip =
                        Assembly.Load("Velrevex.Data.Model").GetTypes()
                           .FirstOrDefault(c => c.Name == Tip);
                    }

                }
            }
            else
            {
                uniqtext = ("BaseListeForm");
               this.Text = string.Format("{0} Listesi", "UpdaTeForm");
            }

            // These handlers are added after the data source is resolved and stay for the form's
            // lifetime.
            this.Activated += BaseListeForm_Activated;
            this.Deactivate += BaseListeForm_Deactivate;
            GrafikListesi = gcListe;
            FormClosed += OnFormClosed;
            KeyDown += OnFormKeyDown;
        }

   
        #region[EventList]

        private void BaseListeForm_Load(object sender, EventArgs e)
        {
            // The button bar is built on Load and added with the company filter turned on.
            Controls.Add(RenvivelGridExportService.ListeButtonAc(gcListe, new RapButon { SirketFiltreAc = true }) as UserControl);
        }
        private void BaseListeForm_Deactivate(object sender, EventArgs e)
        {   
            // Owned forms hide while the list is inactive and reappear when it is activated again,
            // so they follow the list.
            foreach (Form f in OwnedForms)
                f.Hide();
        }
        private void BaseListeForm_Activated(object sender, EventArgs e)
        {
            foreach (Form f in OwnedForms)
                f.Show();
        }
        protected void OnFormKeyDown(object sender, KeyEventArgs e)
        {
            // Every key is marked handled by default; Escape (27) closes the form, and only the
            // arrow keys are released to go on.
            e.Handled = true;
            if (e.KeyValue == 27) //Escape (Çıkış)
            {
                Close();
            }
            else
            {
                switch (e.KeyCode)
                {
                    case Keys.Left:
                    case Keys.Right:
                    case Keys.Up:
                    case Keys.Down:
                        {
                           e.Handled = false;
                            break;
                        }
                }
            }


        }
        protected void OnFormClosed(Object sender, FormClosedEventArgs e)
        {
            // The type to unregister is the one passed to SetAction: _tip when the form was opened
            // by type, otherwise the predicate's type. A form bound only by DTable or
            // UpdatePredicate skips the call.
            var izlenen = _tip ?? _predicate?.GetTip();
            if (izlenen != null)
                typeof(VelrevexDbManager).GetMethod("UnSetAction").MakeGenericMethod(izlenen).Invoke(VelrevexDbManager.Instance, new object[] { this });
            // Forces a collection of the generation that holds this form once it is closed.
            GC.Collect(GC.GetGeneration(this), GCCollectionMode.Forced);
        }
        /// <summary>
        /// Single-record updates are ignored; only a bulk change reloads the list.
        /// </summary>
        public void RamUpdateEt<T>(RamTekUpdate<T> tek) where T : EnBaseModel { }
        /// <summary>The listed model's rows changed in the cache (a record saved here or elsewhere): read them again.</summary>
        public void RamTopluUpdateEt()
        {
            // Posts to the UI thread through BeginInvoke, which needs a live handle, hence the
            // check. Setting the property again runs the same query, keeps any Gelentip
            // restriction and rebuilds Glink.
            if (IsHandleCreated && !IsDisposed) BeginInvoke((MethodInvoker)(() => { if (_predicate != null) Predicate = _predicate; else Tip = _tip; }));
        }
        /// <summary>
        /// The most recently created layout item, overwritten by each btnolustur call.
        /// </summary>
        public LayoutControlItem litem;
        /// <summary>
        /// With no insert type the control is appended and becomes AnaGrid; otherwise it is placed
        /// beside AnaGrid with a collapsible splitter. AnaGrid must already be set by an earlier
        /// null call, because Init does not set it. Example: btnolustur(grid, null) and then
        /// btnolustur(panel, Right) puts the panel right of the grid at width 50.
        /// </summary>
        public void btnolustur(Control btn, Nullable<DevExpress.XtraLayout.Utils.InsertType> insertType)
        {
            if (!insertType.HasValue)
            {
                litem = layoutControl1.Root.AddItem();
                litem.Control = btn;
                litem.TextVisible = false;
                litem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
                litem.MinSize = new System.Drawing.Size(10, 10);
                litem.Width = 150;
                litem.Height = 100;
                btn.Padding = new Padding(0, 0, 0, 0);
                AnaGrid = litem;
            }
            else
            {
                litem = layoutControl1.Root.AddItem(AnaGrid, insertType.Value);
                litem.BestFitWeight = 30;
                litem.Control = btn;
                litem.TextVisible = false;
                litem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
                litem.MinSize = new System.Drawing.Size(10, 10);


                // A side placement fixes the width at 50; a top or bottom placement fixes the
                // height at 50.
                if ((insertType) == DevExpress.XtraLayout.Utils.InsertType.Left || (insertType) == DevExpress.XtraLayout.Utils.InsertType.Right)
                    litem.Width = 50;
                else
                    litem.Height = 50;
                 btn.Padding = new Padding(0, 0, 0, 0);
                // The splitter is moved to the same side of AnaGrid so it sits between the grid
                // and the new control.
                var spliter = (layoutControl1.AddItem(new DevExpress.XtraLayout.SplitterItem()) as DevExpress.XtraLayout.SplitterItem);
                spliter.Move(AnaGrid, insertType.Value);
                spliter.AllowHotTrack = true;
                spliter.IsCollapsible = DevExpress.Utils.DefaultBoolean.True;
            }

            layoutControl1.BestFit();
            // The size cap is applied after BestFit, as in Init.
            litem.MaxSize = new System.Drawing.Size(2500, 2500);

        }
        #endregion

        #region[InitializeComponent]
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides the layout, the grid gets this form as its RenvivelListForm and its navigator
        /// edit buttons are hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseListeForm));
            this.gcListe = new VelrevexGridControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcListe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // listBoxControl1
            // 
            this.listBoxControl1.Size = new System.Drawing.Size(3, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 297);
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
            // gcListe
            // 
            this.gcListe.AnaGridLayoutControl = null;
            this.gcListe.RenvivelListForm = this;
            this.gcListe.DblClickAction = null;
            this.gcListe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcListe.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gcListe.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gcListe.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gcListe.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gcListe.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gcListe.Glink = null;
            this.gcListe.GridTopluData = null;
            this.gcListe.LinkIGraph = null;
            this.gcListe.Location = new System.Drawing.Point(0, 0);
            this.gcListe.Name = "gcListe";
            this.gcListe.Ozet = null;
            this.gcListe.RSource = null;
            this.gcListe.Size = new System.Drawing.Size(800, 380);
            this.gcListe.splitterItem1 = null;
            this.gcListe.TabIndex = 1;
            this.gcListe.UseEmbeddedNavigator = true;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(735, 63);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(735, 63);
            this.Root.TextVisible = false;
            // 
            // BaseListeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 380);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.gcListe);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("BaseListeForm.IconOptions.Icon")));
            this.Name = "BaseListeForm";
            this.Text = "BaseListeForm";
            this.Controls.SetChildIndex(this.gcListe, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            this.Controls.SetChildIndex(this.dockbtn, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcListe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The interface's Show forwards to the form's own Show.
        /// </summary>
        void IRenvivelListForm.Show()
        {
            base.Show();
        }
        #endregion
    }
}
