/*
 * Customises a DevExpress GridView for the application's list forms. The constructor sets view
 * options and wires key, click, style and focus handlers, and a custom data controller hides group
 * rows with empty values. PopulateColumns adds unbound total columns taken from the hosting
 * VelrevexGridControl's Glink, then applies numeric formats. GetModelID and GetIBaseModel read
 * record ids and models from a row in a way chosen by the control's DataSourceTip, and
 * OnFocusedRowChanged uses them to fill Tidler and update each chart controller's Glink. Most
 * members cast GridControl to VelrevexGridControl, so the view expects that control as its host.
 */
using Velrevex.Data;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Onburo;
using Velrevex.Extensions;
using Velrevex.Interface;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DefaultBoolean = DevExpress.Utils.DefaultBoolean;


namespace Velrevex.Base.Components
{

    public class VelrevexGridView : GridView, IListeGrid
    {
        /// <summary>
        /// Backing field for LayoutFileName, which names the layout loaded on every data source
        /// change.
        /// </summary>
        private string _layoutFileName;

        /// <summary>
        /// Passes straight through to the hosting GridControl's DataSource, so setting it rebinds
        /// the control rather than just this view.
        /// </summary>
        public object GridDataSource
        {
            get { return GridControl.DataSource; }
            set { GridControl.DataSource = value; }
        }

        /// <summary>
        /// Supplies VelrevexGridDataController, which removes group rows whose value is an empty
        /// string.
        /// </summary>
        protected override BaseGridController CreateDataController()
        {
            return new VelrevexGridDataController();
        }



        public IBaseForm ParentForm
        {
            get;
            set;
        }
        public UpdateForm UpdateForm { get; set; }

        /// <summary>
        /// Chains to the grid constructor with null, so Tidler, Tmodeller, the options and the
        /// handlers are set up on both paths.
        /// </summary>
        public VelrevexGridView() : this(null) { }

        #region IListeGrid Etkileri

        public IList<IViewModel> ViewModelList { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }

        string[] IListeGrid.Columns { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }


        #endregion
        /// <summary>
        /// Row handles marked with the Space key. RowStyle paints them light sky blue, and Escape
        /// clears them.
        /// </summary>
        List<int> selectedRowsFromGridViewRowHandle = new List<int>();
        public VelrevexGridView(DevExpress.XtraGrid.GridControl grid) : base(grid)
        {
            Tidler = new Dictionary<Type, int>();
            Tmodeller = new Dictionary<Type, int>();


            // AutoPopulateColumns is off, so setting a data source does not create columns by
            // itself. The view is read-only, multi-select and not master-detail, with manual
            // column widths and the auto-filter row shown.
            this.OptionsDetail.EnableMasterViewMode = false;
            this.OptionsView.ShowAutoFilterRow = true;
            this.OptionsCustomization.AllowColumnResizing = true;
            this.OptionsCustomization.AllowRowSizing = false;
            this.OptionsBehavior.Editable = false;
            this.OptionsView.ColumnAutoWidth = false;

            this.OptionsSelection.MultiSelect = true;
            this.OptionsBehavior.AutoPopulateColumns = false;
            this.KeyDown += VelrevexGridView_KeyDown;
            this.RowStyle += VelrevexGridView_RowStyle;

            this.NewItemRowText = "Yeni satır eklemek için tıklayınız";
            this.GroupPanelText= "Kolonları gruplamak için buraya sürükleyip bırakınız";
            // Created for its effect on this view; no reference to it is kept.
            new GridViewQuickColumnCustomization(this);

            RowCellStyle += OnRowCellStyle;
            FocusedRowChanged += OnFocusedRowChanged;
            this.RowCellClick += VelrevexGridView_RowCellClick;
            this.KeyUp += VelrevexGridView_KeyUp;

        }

        /// <summary>
        /// Views tagged "Hesayr" keep their summary formats. A group summary shown under a double
        /// or decimal column gets "Tutar: {0:n}", so 1234.5 shows as "Tutar: 1,234.50" under an
        /// en-US culture. A summary not tied to a column gets "Toplam : {0}". Summaries under other
        /// column types are left as they are.
        /// </summary>
        public void FormatSummaryAndGroups()
        {
            if (this.Tag?.ToString() == "Hesayr") return;
            foreach (var groupsummaryitem in GroupSummary)
            {
                if(groupsummaryitem.ShowInGroupColumnFooter != null)
                {
                    if (groupsummaryitem.ShowInGroupColumnFooter.ColumnType == typeof(double) ||
                                      groupsummaryitem.ShowInGroupColumnFooter.ColumnType == typeof(decimal)
                                      )
                    {
                        groupsummaryitem.DisplayFormat = "Tutar: {0:n}";
                    }
                }
                else
                {
                    groupsummaryitem.DisplayFormat = "Toplam : {0}";
                }
                
            }
        }

        public void DecideNType(GridColumn column)
        {
        }

        /// <summary>
        /// Uses the column's DataFormatString from its data annotations when one is set and "n"
        /// otherwise; the four branches reduce to that rule. The format is applied only to double
        /// and decimal columns and their nullable forms. An exception from any column ends the loop
        /// without raising it.
        /// </summary>
        public void FormatColumns()
        {

            try
            {
                foreach (var column in this.Columns)
                {
                    string format = "";

                    if (column.ColumnAnnotationAttributes == null)
                    {
                        format = "n";
                    }
                    else if (column.ColumnAnnotationAttributes != null &&
                            column.ColumnAnnotationAttributes.DataFormatString == null)
                    {
                        format = "n";
                    }
                    else if (column.ColumnAnnotationAttributes != null &&
                            column.ColumnAnnotationAttributes.DataFormatString != null)
                    {
                        format = column.ColumnAnnotationAttributes.DataFormatString;
                    }
                    else
                    {
                        format = "n";
                    }

                    if (column.ColumnType == typeof(decimal) || column.ColumnType == typeof(double))
                    {
                        column.DisplayFormat.FormatType = FormatType.Numeric;
                        column.DisplayFormat.FormatString = format;
                    }
                    // Nullable.GetUnderlyingType returns null for non-nullable types, so this
                    // branch matches only double? and decimal?.
                    if (Nullable.GetUnderlyingType(column.ColumnType) == typeof(double) ||
                         Nullable.GetUnderlyingType(column.ColumnType) == typeof(decimal))
                    {
                        column.DisplayFormat.FormatType = FormatType.Numeric;
                        column.DisplayFormat.FormatString = format;
                    }
                    // Reapplies the group summary formats on each pass; the result does not depend
                    // on the current column.
                    FormatSummaryAndGroups();

                }
            }
            catch (Exception ex)
            {
            }
        }



        /// <summary>
        /// After the base creates columns from the data source, adds one unbound integer column for
        /// each ToplamKolon in the hosting control's Glink, then formats every column.
        /// </summary>
        public override void PopulateColumns()
        {

            base.PopulateColumns();

            List<ToplamKolon> toplamkol = (GridControl as VelrevexGridControl).Glink?.ToplamKolonlar;
            if (toplamkol != null)
            {
                foreach (var tp in toplamkol)
                {
                    // The name is "TOP" plus the Oda, Pax or Chi kind, then "Single" when
                    // ToplamSingle is true, then a "-Ayrilan", "-Satilan" or "-Kalan" suffix. For
                    // example, Pax, single and Satilan give "TOPPaxSingle-Satilan". Enum values
                    // not listed add nothing.
                    string top = "TOP";
                    switch (tp.TopOdaPaxChi)
                    {
                        case ColumnParamRenvivel.ToplamOdaPaxChi.Oda:
                            top = top + "Oda";
                            break;
                        case ColumnParamRenvivel.ToplamOdaPaxChi.Pax:
                            top = top + "Pax";
                            break;
                        case ColumnParamRenvivel.ToplamOdaPaxChi.Chi:
                            top = top + "Chi";
                            break;
                    }
                    if (tp.ToplamSingle == true) top = top + "Single";
                    switch (tp.TopBilbSatKal)
                    {
                        case ColumnParamRenvivel.ToplamBilbSatKal.Ayrilan:
                            top = top + "-Ayrilan";
                            break;
                        case ColumnParamRenvivel.ToplamBilbSatKal.Satilan:
                            top = top + "-Satilan";
                            break;
                        case ColumnParamRenvivel.ToplamBilbSatKal.Kalan:
                            top = top + "-Kalan";
                            break;
                    }


                    GridColumn col1 = new GridColumn();
                    // The same text is used as FieldName and Caption, so two entries with equal
                    // settings produce the same field name.
                    col1.FieldName = top;
                    col1.Caption = top;
                    col1.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
                    // Joins the listed fields into a sum; names A and B give "[A] + [B]". An empty
                    // kolonlar list leaves the expression empty.
                    string uexp = "";
                    foreach (var exp in tp.kolonlar)
                    {
                        if (uexp.Length > 0) uexp += " + ";
                        uexp += "[" + exp.name + "]";
                    }
                    col1.UnboundExpression = uexp;
                    this.Columns.Add(col1);
                    // Placed one past the highest current VisibleIndex, so the total columns line
                    // up at the right end in list order.
                    col1.VisibleIndex = this.Columns.Max(d => d.VisibleIndex) + 1;
                    col1.OptionsColumn.AllowEdit = false;
                }
            }
            FormatColumns();
        }


        /// <summary>
        /// After row or page navigation by keyboard, rebuilds the right-click menu from the
        /// control's CustomMenuItems. It uses the handler kept in the registrator's GHandler, the
        /// same call a cell click makes.
        /// </summary>
        void VelrevexGridView_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.PageUp || e.KeyCode == Keys.PageDown)
            {
                VelrevexGridHandler gh = ((VelrevexGridControl)(sender as VelrevexGridView).GridControl).reg.GHandler;
                gh.sagtikliste((GridControl as VelrevexGridControl).CustomMenuItems, sender as Velrevex.Base.Components.VelrevexGridView, false);
            }
        }

        /// <summary>
        /// Each cell click refreshes the same menu as keyboard navigation.
        /// </summary>
        void VelrevexGridView_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            VelrevexGridHandler gh = ((VelrevexGridControl)(sender as VelrevexGridView).GridControl).reg.GHandler;
            gh.sagtikliste((GridControl as VelrevexGridControl).CustomMenuItems, sender as Velrevex.Base.Components.VelrevexGridView, false);
        }

        /// <summary>
        /// Sends the current data row count to the control's Ozet callback when one is set.
        /// </summary>
        void VelrevexGridView_RowUpdated(object sender, RowObjectEventArgs e)
        {
            (GridControl as VelrevexGridControl).Ozet?.Invoke(this.DataRowCount);
        }


        /// <summary>
        /// Returns the id of the ModelAdi record that a row refers to, read according to the
        /// hosting control's DataSourceTip. A null row or an unlisted source kind gives null.
        /// </summary>
        public int? GetModelID(object RowData, string ModelAdi)
        {
            if (RowData == null) return null;
            switch ((GridControl as VelrevexGridControl).DataSourceTip)
            {
                case DataSourceEnum.BindingList:
                    // For object rows, reads the property ModelAdi + "Id" by reflection, so "Otel"
                    // reads OtelId. A value that is not an int gives null.
                    var idOzellikAdi = ModelAdi + "Id";
                    // A VacantRooms row asked for "RezId" with a non-empty
                    // BlojajBozulacakRezlerString answers with the Id of the first entry in
                    // BlojajBozulacakRezler.
                    if (idOzellikAdi == "RezId" && RowData.GetType().Name== "VacantRooms")
                    {
                        if ((RowData.GetType().GetProperty("BlojajBozulacakRezlerString").GetValue(RowData, null) as string)?.Length > 0)
                        {
                            var kaydi = (Velrevex.Data.Model.Onburo.Rez.VacantRooms)RowData;
                            return kaydi?.BlojajBozulacakRezler?.FirstOrDefault()?.Id;
                        }
                    }
                    
                    if (RowData.GetType().GetProperty(idOzellikAdi)!=null)
                        return (RowData.GetType().GetProperty(idOzellikAdi).GetValue(RowData, null)) as int?;
                    else
                    {
                        // Without an id property, takes the first property whose type name equals
                        // ModelAdi and returns that model's Id.
                        var sonuc = (BaseModel)RowData.GetType().GetProperties().FirstOrDefault(d => d.PropertyType.Name == (ModelAdi))
                                .GetValue(RowData, null);
                        return sonuc?.Id;
                    }
                    

                case DataSourceEnum.DataTable:
                    // Tries the lower-case column name ModelAdi + "id" and then ModelAdi + "_id",
                    // so "Otel" tries "otelid" and then "otel_id". DBNull or a non-int value gives
                    // null, as does a table with neither column.
                    if (((System.Data.DataRowView)RowData).DataView.Table.Columns[ModelAdi.ToLower() + "id"] != null)
                        return (RowData as System.Data.DataRowView)[ModelAdi.ToLower() + "id"] as int?;
                    if (((System.Data.DataRowView)RowData).DataView.Table.Columns[ModelAdi.ToLower() + "_id"] != null)
                        return (RowData as System.Data.DataRowView)[ModelAdi.ToLower() + "_id"] as int?;

                    return null;
                case DataSourceEnum.IList:
                    var ibm = (RowData as IViewModel).GetAnaModel();
                    string kntrl;
                    // Reads "Id" when the row's main model is itself of type ModelAdi, and
                    // ModelAdi + "Id" otherwise.
                    if (ibm.GetType().Name == ModelAdi) kntrl = "Id";
                    else kntrl = ModelAdi + "Id";
                  
                    return ibm.GetType().GetProperty(kntrl).GetValue(ibm, null) as int?;
                case DataSourceEnum.RamData: // a predicate's rows (VelrevexGridControl.Glink) are RamViews
                case DataSourceEnum.RamViewModel:
                    return (RowData as IRamView).GetID(ModelAdi);
                case DataSourceEnum.View: // a server-mode list of models (BaseListeForm.Tip): the row is the model
                case DataSourceEnum.ViewModel:
                    return (RowData as IViewModel).GetAnaModel().Id;
            }
            return null;
        }

        /// <summary>
        /// For object, DataTable and IList sources, loads the model with id icid through
        /// Data.ReadRamBasit without looking at the row. Ram sources ask the row for the model by
        /// type name and ignore icid. View and ViewModel sources give null.
        /// </summary>
        public IBaseModel GetIBaseModel(object RowData, Type ModelTipi, int icid)
        {
            string loa = ModelTipi.Name;
            switch ((GridControl as VelrevexGridControl).DataSourceTip)
            {
                case DataSourceEnum.BindingList:
                    return Velrevex.Interface.Data.ReadRamBasit(icid, ModelTipi);
                case DataSourceEnum.DataTable:
                    return Velrevex.Interface.Data.ReadRamBasit(icid, ModelTipi);
                case DataSourceEnum.IList:
                    return Velrevex.Interface.Data.ReadRamBasit(icid, ModelTipi);
                case DataSourceEnum.RamData:
                case DataSourceEnum.RamViewModel:
                    return (RowData as IRamView).GetIBaseModel(loa);
            }            
            return null;
        }



        /// <summary>
        /// Later assignments win, so for ViewModel sources an UpdateSatirlar state colour replaces
        /// the sky blue of a Space-marked row.
        /// </summary>
        void VelrevexGridView_RowStyle(object sender, RowStyleEventArgs e)
        {

            if (this.selectedRowsFromGridViewRowHandle.Contains(e.RowHandle))
            {
                e.Appearance.BackColor = Color.LightSkyBlue;
            }

            // The focused row gets a bold 8-point font in its current family unless the control's
            // yazdirmi flag is set.
            if ((e.State & GridRowCellState.Focused) == GridRowCellState.Focused)
            {
                if (!((VelrevexGridControl)((GridView)sender).GridControl).yazdirmi)
                {
                    e.Appearance.Font = new Font(e.Appearance.Font.FontFamily, 8, FontStyle.Bold);
                }
            }

            // Looks up the row's main model in the control's UpdateSatirlar map, and its state
            // picks the background. Rows with no model or no entry keep the colours set above.
            if ((GridControl as VelrevexGridControl).DataSourceTip == DataSourceEnum.ViewModel)
            {
                var rowandmdl = this.GetRow(e.RowHandle) as IViewModel;
                var im = rowandmdl?.GetAnaModel() as BaseModel;
                if (im == null) return;

                VelrevexGridControl.satirdurumlari ns;
                if ((GridControl as VelrevexGridControl).UpdateSatirlar.TryGetValue(im, out ns))
                {
                    switch (ns)
                    {
                        case VelrevexGridControl.satirdurumlari.EskiOrjinal:
                            e.Appearance.BackColor = Color.White;
                            break;
                        case VelrevexGridControl.satirdurumlari.EskiHatali:
                            e.Appearance.BackColor = Color.LightGreen;
                            break;
                        case VelrevexGridControl.satirdurumlari.EskiDegismis:
                            e.Appearance.BackColor = Color.LightBlue;
                            break;
                        case VelrevexGridControl.satirdurumlari.YeniHatasiz:
                            e.Appearance.BackColor = Color.Gray;
                            break;
                        case VelrevexGridControl.satirdurumlari.YeniHatali:
                            e.Appearance.BackColor = Color.GreenYellow;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Space toggles the focused handle in the marked list and repaints that row. Escape
        /// repaints each marked row, then clears the list. RefreshRow makes RowStyle run again for
        /// those rows.
        /// </summary>
        void VelrevexGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                // When the view is editable, Space leaves the marks unchanged.
                if (this.Editable) return;
                int floc = this.FocusedRowHandle;
                if (selectedRowsFromGridViewRowHandle.Contains(floc))
                {
                    selectedRowsFromGridViewRowHandle.Remove(floc);
                }
                else
                {
                    selectedRowsFromGridViewRowHandle.Add(floc);
                }
                this.RefreshRow(this.FocusedRowHandle);
            }
            if (e.KeyCode == Keys.Escape)
            {
                if (this.selectedRowsFromGridViewRowHandle.Count > 0)
                {
                    foreach (int si in selectedRowsFromGridViewRowHandle)
                    {
                        this.RefreshRow(si);
                    }
                    this.selectedRowsFromGridViewRowHandle.Clear();
                }

            }
        }

        /// <summary>
        /// Moves focus by direction. Ilk goes to handle 0, Onceki steps back only above 0, Sonraki
        /// steps forward while the handle is below RowCount, and Son goes to RowCount - 1, so with
        /// 5 rows Son focuses handle 4.
        /// </summary>
        public void ListeGit(GitYon Yon)
        {
            switch (Yon)
            {
                case GitYon.Ilk:
                    FocusedRowHandle = 0;
                    break;
                case GitYon.Onceki:
                    if (FocusedRowHandle > 0) FocusedRowHandle -= 1;
                    break;
                case GitYon.Sonraki:
                    if (RowCount > FocusedRowHandle) FocusedRowHandle += 1;
                    break;
                case GitYon.Son:
                    FocusedRowHandle = RowCount - 1;
                    break;
            }
        }


        /// <summary>
        /// Maps each model type to its id in the focused row; rebuilt on every focus change.
        /// </summary>
        Dictionary<Type, int> Tidler;
        Dictionary<Type, int> Tmodeller;
        /// <summary>
        /// &amp; binds tighter than |, so ids are collected when a row is focused and UpdateForm is
        /// set, or whenever the control has chart controllers. One id is gathered for each model
        /// type key of CokInterlist.
        /// </summary>
        private void OnFocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            Tidler.Clear();
            if (FocusedRowHandle >= 0 & UpdateForm != null | (GridControl as VelrevexGridControl).GrafikController.Count > 0)
            {
                LinkIViewModel lip;

                foreach (var justvar in (GridControl as VelrevexGridControl).CokInterlist)
                {
                    var icintipler = justvar.Value; var anaMTipi = justvar.Key;
                    int? ic = null;
                    if (this.GetFocusedRow() != null)
                    {
                        ic = GetModelID(this.GetFocusedRow(), anaMTipi.Name);
                    }
                    // A null, zero or negative id fails this test, so that type gets no entry and
                    // its charts are skipped below.
                    if (ic > 0)
                    {
                        Tidler.Add(anaMTipi, ic.Value);
                    }
                }
                lip = new LinkIViewModel(Tidler);

            }

            if ((GridControl as VelrevexGridControl).GrafikController.Count > 0)
            {
                foreach(var g in (GridControl as VelrevexGridControl).GrafikController)
                {
                    // Each chart controller whose VeriTipi got an id loads that model through
                    // GetIBaseModel. Its Glink is then replaced by the result of LinkIGraph.Predi.
                    if (g.VeriTipi != null)
                    {
                        int ids = 0;
                        if (Tidler.TryGetValue(g.VeriTipi, out ids))
                        {
                            IBaseModel icm = this.GetIBaseModel(this.GetFocusedRow(),g.VeriTipi, ids);
                            g.Glink = g.LinkIGraph.Predi(icm);
                        }
                    }
                }
            }
        }

        void OnRowCellStyle(object sender, RowCellStyleEventArgs e)
        {

            // Only the auto-filter row is tinted Linen; all other cells keep their style.
            if (e.RowHandle == GridControl.AutoFilterRowHandle)
            {
                e.Appearance.BackColor = System.Drawing.Color.Linen;
            }
        }

        protected override void OnDataController_DataSourceChanged(object sender, EventArgs e)
        {
            // The base runs first so the data controller holds the new source. Then the layout
            // named by LayoutFileName is loaded through the control, and the navigator's append,
            // edit, end-edit, cancel and remove buttons are hidden.
            base.OnDataController_DataSourceChanged(sender, e);

            VelrevexGridControl asg = (GridControl as VelrevexGridControl);

            asg.GridLayoutKaydetYukleSil("Yukle", LayoutFileName);
            asg.EmbeddedNavigator.Buttons.Append.Visible = false;
            asg.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            asg.EmbeddedNavigator.Buttons.Edit.Visible = false;
            asg.EmbeddedNavigator.Buttons.Remove.Visible = false;
            asg.EmbeddedNavigator.Buttons.EndEdit.Visible = false;

        }

        /// <summary>
        /// Matches the ViewName of VelrevexGridViewInfoRegistrator, which builds this view, its
        /// view info and its handler.
        /// </summary>
        protected override string ViewName { get { return "VelrevexGridView"; } }

        public string LayoutFileName
        {
            get
            {
                return _layoutFileName;
            }
            set
            {
                _layoutFileName = value;
            }
        }


        /// <summary>
        /// Explicit interface member routed to the base GridView's FocusedRowHandle.
        /// </summary>
        int IListeGrid.FocusedRowHandle { get => base.FocusedRowHandle; set => base.FocusedRowHandle = value; }
    }



    /// <summary>
    /// Blob popup editor whose popup is a GridViewQuickColumnCustomizationPopup for the view passed
    /// in.
    /// </summary>
    public sealed class GridViewQuickColumnCustomizationContainerEdit : BlobBaseEdit
    {
        GridView view;
        public GridViewQuickColumnCustomizationContainerEdit(GridView view)
            : base()
        {
            this.view = view;
        }
        protected override PopupBaseForm CreatePopupForm()
        {
            return new GridViewQuickColumnCustomizationPopup(this, view);
        }
        /// <summary>
        /// Apply runs only when the popup closes with an accepted value, and before the base
        /// closing logic; a cancelled close skips it.
        /// </summary>
        protected override void OnPopupClosing(CloseUpEventArgs e)
        {
            if (e.AcceptValue)
            {
                ((GridViewQuickColumnCustomizationPopup)PopupForm).Apply();
            }
            base.OnPopupClosing(e);
        }
    }
}
