/*
 * Shows a list of row objects in a DevExpress grid whose columns are generated from whatever
 * object is bound. Yukle binds the data, rebuilds the columns, then attaches a popup editor to the
 * "Iskontolar" column and locks the columns listed in DisabledColumns. Two editor events then
 * govern editing: one blocks "KdvTutar" unless the focused row allows it, and the other feeds the
 * popup with the row's discount list or builds autocomplete for "Aciklama". Yukle must run before
 * any cell editor opens, because the popup editor is only created there.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Velrevex.Data.Model.Ortak;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Velrevex.Base.Components.UserContol
{
    [ToolboxBitmap(typeof(FaturaSiraGrid), "FaturaSiraGrid")]
    public class FaturaSiraGrid : VelrevexGridControl
    {
        #region Inplace Editor
        private RepositoryItemPopUpContainerCokluIskonto CokluIskontoEdit;
        #endregion

        private System.ComponentModel.IContainer components = null;

        #region Page Init&Utilize  
        public FaturaSiraGrid()
        {
            InitializeComponent();
            gvListe.OptionsView.GroupDrawMode = DevExpress.XtraGrid.Views.Grid.GroupDrawMode.Office;
            gvListe.OptionsView.ShowGroupedColumns = true;
            gvListe.OptionsView.ShowGroupPanel = false;
            gvListe.OptionsView.ShowVerticalLines = DefaultBoolean.True;
            gvListe.BestFitColumns();
            gvListe.ShownEditor += GvListe_ShownEditor;
            gvListe.ShowingEditor += GvListe_ShowingEditor;
        }

        /// <summary>
        /// Only the "KdvTutar" column is checked: its editor opens only when the focused row's
        /// KdvTutarDüzeltme flag is true. Other columns keep the grid's normal behaviour.
        /// </summary>
        private void GvListe_ShowingEditor(object sender, CancelEventArgs e)
        {
            var gv = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            var row = gvListe.GetFocusedRow() as Velrevex.Data.Model.Ortak.FaturaSira;

            if (gv.FocusedColumn.FieldName == "KdvTutar")
            {
                if (row.KdvTutarDüzeltme)
                    e.Cancel = false;
                else
                    e.Cancel = true;
            }
        }

        private void GvListe_ShownEditor(object sender, EventArgs e)
        {
            var gv = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            switch (gv.FocusedColumn.FieldName)
            {
                // The single shared popup editor is pointed at the focused row's own Iskontolar
                // list each time it opens, so edits land in that row's list.
                case "Iskontolar":
                    var row = gv.GetFocusedRow() as FaturaSira;
                    if(row != null)
                        CokluIskontoEdit.DataSource = row.Iskontolar;

                    break;
                case "Aciklama":
                    var te = (sender as DevExpress.XtraGrid.Views.Grid.GridView).ActiveEditor as TextEdit;
                    if (te == null) return;
                    te.MaskBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                    te.MaskBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
                    // The suggestion list is rebuilt on every opening from the current display
                    // text of each row, so it reflects edits made since the last opening. Repeated
                    // texts are added as they are.
                    var rc = gvListe.RowCount;
                    var stringCollection = new AutoCompleteStringCollection();
                    for (var i = 0; i < rc; i++)
                    {
                         stringCollection.Add(gvListe.GetRowCellDisplayText(i, "Aciklama"));
                    }
                    te.MaskBox.AutoCompleteCustomSource = stringCollection;
                    break;
            }
        }
        #endregion Utilize

        #region Public Members
        private object _dtsource;
        public object dtsource
        {
            get { return _dtsource; }
            set { _dtsource = value; }
        }

        

        public void SiraGridYukle(object dt)
        {
            Yukle(dt);
        }

        private string[] _DisabledColumns;
        public string[] DisabledColumns
        {
            get { return _DisabledColumns; }
            // Reapplying here lets the list take effect even when it is set after data is loaded.
            // When it is set before loading, Yukle applies it later.
            set { _DisabledColumns = value;
                SetColumns2Disable();
            }
        }

        public void SortGridByFieldName(string FieldName,DevExpress.Data.ColumnSortOrder SortOrder)
        {
            // BeginSort/EndSort batch the changes into one re-sort. ClearSorting leaves the given
            // column as the only sort key. The finally block ends the batch even if the column
            // lookup throws.
            gvListe.BeginSort();
            try
            {
                gvListe.ClearSorting();
                gvListe.Columns[FieldName].SortOrder = SortOrder;
            }

            finally
            {
                gvListe.EndSort();
            }

        }
        #endregion
       
        public void Yukle(object dt)
        {
            // PopulateColumns regenerates the columns from the new source, dropping earlier editor
            // and edit settings. That is why the popup editor and the disabled columns are
            // reapplied after it, in this order.
            base.DataSource = dt;
            gvListe.PopulateColumns();
            SetInplaceEditor();
            SetColumns2Disable();
        }

        #region Grid Utilize

        private void SetInplaceEditor()
        {
            CokluIskontoEdit = new RepositoryItemPopUpContainerCokluIskonto();
            gvListe.Columns["Iskontolar"].ColumnEdit = CokluIskontoEdit;
        }

        #endregion

        #region İskonto Toplamları Tab

        private BindingList<Velrevex.Data.Model.Ortak.Iskonto> GetIskontoList()
        {
            // The "as" cast yields null when the row's Iskontolar is not a BindingList.
            var IskontoList = (gvListe.GetFocusedRow() as Velrevex.Data.Model.Ortak.FaturaSira).Iskontolar as BindingList<Velrevex.Data.Model.Ortak.Iskonto>;
            return IskontoList;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Columns whose field name maps to a value above zero are shown, and all others, including
        /// names absent from the dictionary, are hidden. Shown columns are then placed in ascending
        /// value order. For example, {"B":1, "A":2, "C":0} shows B then A and hides C.
        /// </summary>
        public void SetColumnsVisibility(Dictionary<string, int> gelen)
        {
            int colindis;
            foreach (DevExpress.XtraGrid.Columns.GridColumn item in gvListe.Columns)
            {
                colindis = 0;
                gelen.TryGetValue(item.FieldName, out colindis);

                if (colindis > 0)
                    item.Visible = true;
                else
                    item.Visible = false;
            }
            foreach (KeyValuePair<string, int> item in gelen.OrderBy(s => s.Value))
            {
                if (item.Value > 0)
                    gvListe.Columns[item.Key].VisibleIndex = item.Value;
            }
        }

        /// <summary>
        /// Columns are only ever locked here, never unlocked. A column removed from the list stays
        /// locked until Yukle regenerates the columns.
        /// </summary>
        private void SetColumns2Disable()
        {
            if(_DisabledColumns != null)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn item in gvListe.Columns)
                {
                    if (_DisabledColumns.Contains(item.FieldName))
                        item.OptionsColumn.AllowEdit = false;
                }
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Name = "FaturaSira";
            this.Size = new System.Drawing.Size(203, 34);
            this.ResumeLayout(false);
        }
    }
}
