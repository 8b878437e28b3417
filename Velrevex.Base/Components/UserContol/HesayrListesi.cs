/*
 * A user control that shows a list of Hesayr records in one docked grid with footer totals.
 * Setting DataSourceOzel stores the value and, only for a List<Hesayr>, calls DataOlustur.
 * DataOlustur binds the list to the grid, rebuilds the columns from it, and sets up the footer
 * summaries by column name. The DefaultBindingProperty attribute makes DataSourceOzel the
 * designer's binding target.
 */
using Velrevex.Data.Model.Onburo;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Velrevex.Base.Components.UserContol
{
    /// <summary>
    /// Designer data binding targets DataSourceOzel by default.
    /// </summary>
    [DefaultBindingProperty("DataSourceOzel")]
    [ToolboxBitmap(typeof(HesayrListesi), "LookUpEditRenvivel")]
    public class HesayrListesi : UserControl
    {
        /// <summary>
        /// The only child control, docked to fill the user control; DataOlustur reconfigures its
        /// view, gvListe, on every rebuild.
        /// </summary>
        private VelrevexGridControl velrevexGridControl1;
        private IContainer components = null;

        public HesayrListesi()
        {
            InitializeComponent();
            BindingContextChanged += HesayrListesi_BindingContextChanged;
        }


        private void HesayrListesi_BindingContextChanged(object sender, EventArgs e)
        {
            if (DataBindings.Count > 0)
            {

            }


        }




        /// <summary>
        /// Backing field that keeps whatever was last assigned, including null or lists of other
        /// types, so the getter returns exactly that value.
        /// </summary>
        private object _DataSourceOzel;
        public object DataSourceOzel
        {
            get { return _DataSourceOzel; }
            set
            {
                _DataSourceOzel = value;
                // Only a value whose runtime type is exactly List<Hesayr> rebuilds the grid;
                // subclasses, other list types and null are stored without touching the columns.
                if (value != null && _DataSourceOzel.GetType() == typeof(List<Hesayr>)) DataOlustur();
            }
        }



        private void DataOlustur()
        {
            // The data source is bound before the columns are built, because PopulateColumns
            // builds them from the bound list's properties. Turning off AutoPopulateColumns first
            // means the columns come only from this explicit call.
            velrevexGridControl1.DataSource = _DataSourceOzel;
            velrevexGridControl1.gvListe.OptionsBehavior.AutoPopulateColumns = false;
            velrevexGridControl1.gvListe.PopulateColumns();
            velrevexGridControl1.gvListe.OptionsView.ShowGroupPanel = false;
            velrevexGridControl1.gvListe.BestFitColumns();
            velrevexGridControl1.gvListe.OptionsView.ShowAutoFilterRow = false;

            velrevexGridControl1.gvListe.OptionsView.ShowFooter = true;
            // Overrides the navigator enabled in InitializeComponent, so it stays hidden after
            // each rebuild.
            this.velrevexGridControl1.UseEmbeddedNavigator = false;

            foreach (GridColumn col in velrevexGridControl1.gvListe.Columns)
            {
                switch (col.Name)
                {
                    // Footer summaries are matched by column name, so a column with any other name
                    // gets no footer value.
                    case "colTutar":
                        col.SummaryItem.SummaryType = SummaryItemType.Sum;
                        // The "{0}" format shows the raw sum without number formatting.
                        col.SummaryItem.DisplayFormat = "{0}";
                        break;
                    case "colDovizAdi":
                        // Max over the currency name shows one name beside the total.
                        col.SummaryItem.SummaryType = SummaryItemType.Max;
                        col.SummaryItem.DisplayFormat = "";
                        break;
                }
                col.BestFit();
                
            }

        }

        protected override void Dispose(bool disposing)
        {
            // Only designer components are disposed here; the base call handles the control
            // itself.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid's settings are applied between BeginInit/EndInit and
        /// SuspendLayout/ResumeLayout, so they take effect as one batch. The navigator is enabled
        /// with its edit buttons hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.velrevexGridControl1 = new VelrevexGridControl();
            ((ISupportInitialize)this.velrevexGridControl1).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexGridControl1
            // 
            this.velrevexGridControl1.Dock = DockStyle.Fill;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.velrevexGridControl1.Location = new Point(0, 0);
            this.velrevexGridControl1.Name = "velrevexGridControl1";
            this.velrevexGridControl1.Size = new Size(740, 399);
            this.velrevexGridControl1.TabIndex = 2;
            this.velrevexGridControl1.UseEmbeddedNavigator = true;
            // 
            // HesayrListesi
            // 
            this.Controls.Add(this.velrevexGridControl1);
            this.Name = "HesayrListesi";
            this.Size = new Size(740, 399);
            ((ISupportInitialize)this.velrevexGridControl1).EndInit();
            this.ResumeLayout(false);
        }
    }
}
