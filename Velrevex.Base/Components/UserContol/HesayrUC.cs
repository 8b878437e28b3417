/*
 * Shows a reservation's per-day price breakdown in a grouped DevExpress grid and lets users switch
 * approval flags on it. Assigning a non-null Rez runs Action, which gets a DataTable from
 * HesayrHesapla, binds it, and then applies colour rules (KolonFormatRule) and column, grouping
 * and summary settings (KolonGizle). The checkbox reruns the same path with a detail flag. The
 * table's column ExtendedProperties carry ids, keyed by the day's short date string plus a column
 * name, which edits and double-clicks use to find Hesayr records or to open a price-entry form.
 * Edits on days before OnburoParams.OnburoTarihi are ignored, and approval changes are written
 * onto the matching Hesayr of that day's Geceleme.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Velrevex.Base.Components;
using Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace Velrevex.Base.Components.UserContol
{
    public class HesayrUC : UserControl
    {

        /// <summary>
        /// Plain data holder pairing a PaketindirimTipi value with a boolean flag.
        /// </summary>
        public class Indirimler
        {
            public PaketindirimTipi indtip { get; set; }
            public bool uygulandi { get; set; }

        }

        /// <summary>
        /// Last table built by Action; OnayKontrol, the double-click handler and OnayIsaretKontrol
        /// read its columns and ExtendedProperties, so they need Action to have run first.
        /// </summary>
        DataTable dt;
        double eski_net_fiyat = 0;
        private double net_fiyat;
        private double ind_toplam;
        private int periyot_sira = 1;
        private double net_fiyat_toplam;
        /// <summary>
        /// Reservation last passed to Action; the checkbox handler reruns Action with it and
        /// PaketKontrol searches its Gecelemeler, so it is null until Rez is first set.
        /// </summary>
        private Rez rez;
        private IContainer components = null;
        private GroupControl groupControl1;
        private CheckEditRenvivel checkEditRenvivel1;
        public VelrevexGridControl velrevexGridControl1;
        /// <summary>
        /// Backing value of the write-only Rez property; the handlers use rez, which Action sets to
        /// the same object.
        /// </summary>
        private Rez _Rez;

        public HesayrUC()
        {
            Init();

        }
        /// <summary>
        /// Write-only: assigning null is ignored and keeps the current grid, while any other value
        /// rebuilds the grid at once.
        /// </summary>
        public Rez Rez
        {
            // Setter
            set
            {
                if (value != null)
                {
                    _Rez = value;

                    Action(_Rez);
                }
            }

        }
        /// <summary>
        /// goruntuleme comes from the detail checkbox and is passed to HesayrHesapla.Action, which
        /// decides the table's contents. Any exception during calculation or grid setup is shown as
        /// an error message instead of propagating.
        /// </summary>
        void Action(Rez rezim, bool goruntuleme = false)
        {
            if (rezim == null)
                return;
            HesayrHesapla a = new HesayrHesapla();

            try
            {
                rez = rezim;
                // Editing is enabled for the whole view here; KolonGizle later makes every column
                // without Onay in its name read-only.
                velrevexGridControl1.gvListe.OptionsBehavior.Editable = true;
                dt = a.Action(rezim, goruntuleme);
                velrevexGridControl1.DataSource = dt;
                // Columns are generated once from the new table, so that KolonFormatRule and
                // KolonGizle can then look them up by field and name.
                velrevexGridControl1.gvListe.OptionsBehavior.AutoPopulateColumns = false;

                velrevexGridControl1.gvListe.PopulateColumns();

                velrevexGridControl1.gvListe.OptionsView.ShowGroupPanel = false;
                velrevexGridControl1.gvListe.BestFitColumns();
                velrevexGridControl1.gvListe.OptionsView.ShowAutoFilterRow = false;
                velrevexGridControl1.gvListe.OptionsView.ShowFooter = true;
                KolonFormatRule();
                KolonGizle();
                // Runs after KolonGizle, because that is where colP gets its group index.
                velrevexGridControl1.gvListe.ExpandAllGroups();

                velrevexGridControl1.gvListe.OptionsView.ShowGroupPanel = false;
                velrevexGridControl1.gvListe.OptionsBehavior.AllowPartialGroups = DevExpress.Utils.DefaultBoolean.False;
                velrevexGridControl1.gvListe.OptionsView.GroupDrawMode = GroupDrawMode.Office;
            }
            catch (Exception ex)
            {
                GenelStaticler.UserMessages.MesajVer("Fiyat Detay Hatası! " + ex.Message, RenvivelMessageBoxButtons.Ok, RenvivelMessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Adds three conditional formats: Basilan in red bold when it differs from Net Fiyat and
        /// in green bold when it equals it, and every row whose Tarih lies before the front-office
        /// date in light grey with black text.
        /// </summary>
        private void KolonFormatRule()
        {
            GridFormatRule gridFormatRule1 = new GridFormatRule();
            FormatConditionRuleExpression formatConditionRuleExpression1 = new FormatConditionRuleExpression();
            gridFormatRule1.Column = velrevexGridControl1.gvListe.Columns["Basilan"];
            gridFormatRule1.ApplyToRow = false;
            formatConditionRuleExpression1.PredefinedName = "Red Bold Text";
            formatConditionRuleExpression1.Expression = "[Basilan] <> [Net Fiyat]";
            gridFormatRule1.Rule = formatConditionRuleExpression1;
            velrevexGridControl1.gvListe.FormatRules.Add(gridFormatRule1);
            gridFormatRule1 = new GridFormatRule();
            formatConditionRuleExpression1 = new FormatConditionRuleExpression();

            gridFormatRule1.Column = velrevexGridControl1.gvListe.Columns["Basilan"];
            gridFormatRule1.ApplyToRow = false;
            formatConditionRuleExpression1.PredefinedName = "Green Bold Text";
            formatConditionRuleExpression1.Expression = "[Basilan] == [Net Fiyat]";
            gridFormatRule1.Rule = formatConditionRuleExpression1;
            velrevexGridControl1.gvListe.FormatRules.Add(gridFormatRule1);

            // Builds a #...# date literal for the expression from the year, the zero-padded month
            // and the day of OnburoTarihi.
            string tarih = "#" + OnburoParams.OnburoTarihi.Year.ToString() + "-" + OnburoParams.OnburoTarihi.Month.ToString().PadLeft(2, '0') + "-" + OnburoParams.OnburoTarihi.Day.ToString() + "#";
            gridFormatRule1 = new GridFormatRule();
            formatConditionRuleExpression1 = new FormatConditionRuleExpression();
            formatConditionRuleExpression1.Appearance.BackColor = Color.Gray;
            formatConditionRuleExpression1.Appearance.ForeColor = Color.White;
            gridFormatRule1.Column = velrevexGridControl1.gvListe.Columns["Tarih"];
            // ApplyToRow makes the whole row take the appearance, not only the Tarih cell.
            gridFormatRule1.ApplyToRow = true;
            formatConditionRuleExpression1.Appearance.BackColor = Color.LightGray;
            formatConditionRuleExpression1.Appearance.ForeColor = Color.Black;

            formatConditionRuleExpression1.Expression = "[Tarih] < " + tarih;

            gridFormatRule1.Rule = formatConditionRuleExpression1;

            velrevexGridControl1.gvListe.FormatRules.Add(gridFormatRule1);
        }

        /// <summary>
        /// Locks columns, groups by colP and sets up footer and group summaries. Columns whose name
        /// contains Onay stay editable and get no summary. Columns containing -Ind are locked but
        /// also get no summary.
        /// </summary>
        private void KolonGizle()
        {
            foreach (GridColumn col in velrevexGridControl1.gvListe.Columns)
            {
                if (!col.Name.Contains("Onay"))
                    col.OptionsColumn.AllowEdit = false;
                if (col.Name.Contains("Onay"))
                    continue;

                // This makes P the only group level; ExpandAllGroups in Action then opens every
                // group.
                if (col.Name == "colP")
                    col.GroupIndex = 0;

                if (col.Name.ToString().IndexOf("-Ind") == -1)
                {

                    // colP shows its maximum and colTarih counts its rows; every other column is
                    // summed, both in the footer and in each group footer.
                    switch (col.Name)
                    {
                        case "colP":
                            col.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Max;
                            col.SummaryItem.DisplayFormat = "{0}";
                            break;
                        case "colTarih":
                            col.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                            col.SummaryItem.DisplayFormat = "{0}";
                            break;
                        default:
                            col.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                            col.SummaryItem.DisplayFormat = "{0}";
                            break;
                    }

                    // The group summary copies the column's footer summary and is shown under that
                    // same column in each group footer.
                    GridGroupSummaryItem summary1 = new GridGroupSummaryItem();

                    //Summary Items pointing to the Values column
                    summary1.FieldName = col.FieldName;
                    summary1.ShowInGroupColumnFooter = col;
                    summary1.SummaryType = col.SummaryItem.SummaryType;
                    summary1.DisplayFormat = col.SummaryItem.DisplayFormat;
                    velrevexGridControl1.gvListe.GroupSummary.Add(summary1);
                    col.Fixed = FixedStyle.None;
                    // Only the date column is pinned left, so it stays visible while scrolling
                    // sideways.
                    if (col.Name == "colTarih")
                        col.Fixed = FixedStyle.Left;

                }
            }

            // Sorting is switched off for every column, so users cannot reorder rows by clicking
            // headers.
            foreach (GridColumn col in velrevexGridControl1.gvListe.Columns)
            {
                col.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            }
        }
        /// <summary>
        /// Wires the handlers after the designer has created the controls; they rely on dt and rez,
        /// which stay null until Rez is set.
        /// </summary>
        private void Init()
        {
            InitializeComponent();
            this.velrevexGridControl1.gvListe.DoubleClick += GvListe_DoubleClick;
            //Atanan değişen gridCellvalueChanged
            this.velrevexGridControl1.gvListe.CellValueChanged += GvListe_CellValueChanged;
            this.velrevexGridControl1.gvListe.CellValueChanging += GvListe_CellValueChanging;
            this.velrevexGridControl1.gvListe.CustomDrawFooterCell += GvListe_CustomDrawFooterCell;
            this.checkEditRenvivel1.CheckedChanged += CheckEditRenvivel1_CheckedChanged;
            velrevexGridControl1.gvListe.Tag = "Hesayr";
        }

        /// <summary>
        /// Recomputes the table for the same reservation in plain or detailed form; before any Rez
        /// is set, rez is null and Action returns at once.
        /// </summary>
        private void CheckEditRenvivel1_CheckedChanged(object sender, EventArgs e)
        {
            CheckEditRenvivel a = (CheckEditRenvivel)sender;
            this.Action(this.rez, a.Checked);
        }

        private void GvListe_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
        }

        /// <summary>
        /// Applies a changed approval value to the Hesayr records behind the edited column. The
        /// column text is split on '-', and the part before the first dash names the source column
        /// in dt; for example, an edit in "X-Onay" reads dt.Columns["X"].
        /// </summary>
        private void OnayKontrol(object sender, CellValueChangedEventArgs e)
        {
            DataRow dr = ((VelrevexGridView)sender).GetDataRow(e.RowHandle);

            //0.index-1 .index
            string[] _str = e.Column.ToString().Split(new char[] { '-' });
            //Pakette olnlar önay seçilemez
            if (dt.Columns[_str[0]].ExtendedProperties.Count == 0)
            {
                // With no extended properties an empty DictionaryEntry is passed; its null Value
                // converts to 0, so PaketKontrol looks for a Hesayr with PaketId 0.
                PaketKontrol(sender, e, dr, new DictionaryEntry());
            }
            //kolon içindeki properties gez
            foreach (DictionaryEntry dextProp in dt.Columns[_str[0]].ExtendedProperties)
            {
                //ham tutar
                if (e.Column.ToString() == "HAM")
                    //Geceleme elemanALDık
                    continue;


                // Called once per extended property, so the same value reaches every package id
                // listed on the source column.
                PaketKontrol(sender, e, dr, dextProp);
            }


        }
        /// <summary>
        /// Paketli konaklamada Onay ve Red kapsamları geri açıyor
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <param name="data"></param>
        /// <param name="_record"></param>
        private void PaketKontrol(object sender, CellValueChangedEventArgs e, DataRow data, DictionaryEntry _record)
        {

            // Field 1 of the row holds the day; the reservation needs a non-deleted Geceleme for
            // that day.
            Geceleme gec = rez.Gecelemeler.FirstOrDefault(x => !x.Silinmis && x.Gun == (DateTime)data[1]);

            Hesayr hesayr = gec.Hesayrler
                    .FirstOrDefault(x => x.PaketId == Convert.ToInt32(_record.Value));
            // When that day has no Hesayr for the package, the cell is cleared.
            if (hesayr == null)
                ((VelrevexGridView)sender).SetRowCellValue(e.RowHandle, e.Column, null);
            else
                hesayr.Onay = Convert.ToBoolean(e.Value);
        }


        /// <summary>
        /// Only Onay columns stay editable, so changes that users type arrive here from those
        /// columns.
        /// </summary>
        private void GvListe_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            DataRow dr = ((VelrevexGridView)sender).GetDataRow(e.RowHandle);

            // Days before the front-office date are left unchanged, matching the grey rows from
            // KolonFormatRule.
            if ((DateTime)dr[1] < OnburoParams.OnburoTarihi)//Check-in day
                return;

            // An emptied cell (DBNull) changes no Hesayr.
            if (e.Value == System.DBNull.Value)
            {
                return;
            }
            OnayKontrol(sender, e);
        }

        /// <summary>
        /// Paints the Basilacak footer in light blue and the Net+Gala footer in gold: a 3D dark
        /// olive green border, the inside shrunk by one pixel and filled with the colour, and the
        /// text inset two more pixels on each side. Handled stops the grid from painting those
        /// cells again.
        /// </summary>
        private void GvListe_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName == "Basilacak")
            {
                int h = e.Bounds.Height;
                Brush b = e.Cache.GetGradientBrush(e.Bounds,
                    Color.LightBlue,
                    Color.LightBlue,
                    System.Drawing.Drawing2D.LinearGradientMode.Vertical);
                Rectangle bounds = e.Bounds;
                var painter = DevExpress.Utils.Drawing.BorderHelper.GetPainter(DevExpress.XtraEditors.Controls.BorderStyles.Style3D);
                var app = new DevExpress.Utils.AppearanceObject(e.Appearance);
                app.BorderColor = Color.DarkOliveGreen;
                painter.DrawObject(new DevExpress.Utils.Drawing.BorderObjectInfoArgs(e.Cache, app, bounds));
                bounds.Inflate(-1, -1);
                e.Cache.FillRectangle(b, bounds);
                bounds.Inflate(-2, 0);
                e.Appearance.DrawString(e.Cache, e.Info.DisplayText, bounds);
                e.Handled = true;
            }
            if (e.Column.FieldName == "Net+Gala")
            {
                int h = e.Bounds.Height;
                Brush b = e.Cache.GetGradientBrush(e.Bounds,
                    Color.Gold,
                    Color.Gold,
                    System.Drawing.Drawing2D.LinearGradientMode.Vertical);
                Rectangle bounds = e.Bounds;
                var painter = DevExpress.Utils.Drawing.BorderHelper.GetPainter(DevExpress.XtraEditors.Controls.BorderStyles.Style3D);
                var app = new DevExpress.Utils.AppearanceObject(e.Appearance);
                app.BorderColor = Color.DarkOliveGreen;
                painter.DrawObject(new DevExpress.Utils.Drawing.BorderObjectInfoArgs(e.Cache, app, bounds));
                bounds.Inflate(-1, -1);
                e.Cache.FillRectangle(b, bounds);
                bounds.Inflate(-2, 0);
                e.Appearance.DrawString(e.Cache, e.Info.DisplayText, bounds);
                e.Handled = true;
            }
        }
        /// <summary>
        /// Double-clicking a -Onay column header flips all its approvals; double-clicking a cell
        /// opens the price-entry form for that day and column. Group rows are ignored, and the cell
        /// branch uses the focused row and column.
        /// </summary>
        private void GvListe_DoubleClick(object sender, EventArgs e)
        {
            GridView view = (GridView)sender;
            DevExpress.Utils.DXMouseEventArgs mouseArgs = e as DevExpress.Utils.DXMouseEventArgs;
            GridHitInfo info = view.CalcHitInfo(mouseArgs.Location);
            int rowHandle = view.FocusedRowHandle;
            GridColumn col = view.FocusedColumn;

            if (info.InGroupRow)
                return;

            if (info.InColumn)
            {
                if (!info.Column.Name.Contains("-Onay"))
                    return;

                OnayIsaretKontrol(info.Column);
            }
            else
            {
                // These four columns never open the form.
                if (col.ToString() == "Basilan" || col.ToString() == "Net Fiyat" || col.ToString() == "Tarih" || col.ToString() == "P")
                    return;
                object v = view.GetRowCellValue(rowHandle, col);

                DateTime date_ = (DateTime)view.GetRowCellValue(rowHandle, "Tarih");

                int ham = 0;
                // The HAM column's extended properties map the day's short date string followed by
                // "HAM" to an id; the key uses the current culture's short date format, so it must
                // match how the keys were written.
                foreach (DictionaryEntry ext in dt.Columns["HAM"].ExtendedProperties)
                {
                    if (ext.Key.ToString() == date_.ToShortDateString() + "HAM")
                    {
                        ham = ext.Value == null ? 0 : (int)ext.Value;
                        break;
                    }
                }

                // With no id for the day the form is not opened.
                if (ham == 0) return;

                // Constructor arguments in order: the HAM id, the default Geceleme's FiyatKonumId,
                // its adults and children as "Pax#Chi" (2 and 1 give "2#1"), the day, the package
                // id and the agency id.
                object[] o = new object[6];
                o[0] = ham;
                o[1] = rez.DefGeceleme().FiyatKonumId;
                o[2] = rez.DefGeceleme().Pax.ToString() + '#' + rez.DefGeceleme().Chi.ToString();
                o[3] = date_;
                o[4] = 0;//paket id
                // The package id comes from the clicked column's property keyed by day plus column
                // text; it stays 0 when no key matches, when the value is null, or when the column
                // is HAM.
                foreach (DictionaryEntry dextProp in dt.Columns[col.ToString()].ExtendedProperties)
                {
                    //ham
                    if (col.ToString() == "HAM")//Geceleme elemanına ALDık
                        continue;

                    if (dextProp.Key.ToString() == date_.ToShortDateString() + col)
                    {

                        if (dextProp.Value == null) continue;
                        o[4] = (int)dextProp.Value;
                    }
                }//paketid

                // AcentaId is nullable and its Value is read directly, so the default Geceleme
                // needs an agency here.
                o[5] = rez.DefGeceleme().AcentaId.Value;

                // Empty cells do not open the form, even when the day has an id.
                if (v != System.DBNull.Value)
                {

                    // FrmFiyatGiris is found by type name in the Velrevex.Onburo assembly, built
                    // through the constructor that takes these six values, and shown modally.
                    Type ypType = Assembly.Load(GenelStaticler.AssemblyIsmiDon("Velrevex.Onburo")).GetTypes().
                        FirstOrDefault(x => x.Name == "FrmFiyatGiris");

                    IBaseForm frm = (IBaseForm)Activator.CreateInstance(ypType, o);
                    frm.ShowDialogRenvivel();
                }
            }


        }

        /// <summary>
        /// Flips one approval column for every day from the front-office date on: true becomes
        /// false, false becomes true, and empty cells stay empty. The loop index is used as the
        /// grid row handle. Each SetRowCellValue raises CellValueChanged, so the flip reaches the
        /// matching Hesayr through OnayKontrol.
        /// </summary>
        private void OnayIsaretKontrol(GridColumn col)
        {

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DateTime tarih = (DateTime)velrevexGridControl1.gvListe.GetRowCellValue(i, "Tarih");
                if (tarih < OnburoParams.OnburoTarihi)
                    continue;
                // This loop only finds the dt column named like the grid column's field; at most
                // one matches.
                foreach (DataColumn ctx in dt.Columns)
                {
                    if (ctx.ColumnName != col.FieldName)
                        continue;

                    object v = velrevexGridControl1.gvListe.GetRowCellValue(i, col);
                    if (v == System.DBNull.Value)
                        continue;
                    if (Convert.ToBoolean(v))
                        velrevexGridControl1.gvListe.SetRowCellValue(i, col, false);
                    else
                        velrevexGridControl1.gvListe.SetRowCellValue(i, col, true);

                }


            }

        }


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container's components before the base control disposes
            // itself.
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
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.checkEditRenvivel1 = new CheckEditRenvivel();
            this.velrevexGridControl1 = new VelrevexGridControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRenvivel1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexGridControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.checkEditRenvivel1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(658, 30);
            this.groupControl1.TabIndex = 3;
            this.groupControl1.Text = "groupControl1";
            // 
            // checkEditRenvivel1
            // 
            this.checkEditRenvivel1.Location = new System.Drawing.Point(5, 5);
            this.checkEditRenvivel1.Name = "checkEditRenvivel1";
            this.checkEditRenvivel1.Properties.Caption = "Detay Görüntüleme";
            this.checkEditRenvivel1.Size = new System.Drawing.Size(120, 20);
            this.checkEditRenvivel1.TabIndex = 1;
            // 
            // velrevexGridControl1
            // 
            this.velrevexGridControl1.AnaGridLayoutControl = null;
            this.velrevexGridControl1.RenvivelListForm = null;
            this.velrevexGridControl1.DblClickAction = null;
            this.velrevexGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.velrevexGridControl1.Glink = null;
            this.velrevexGridControl1.GridTopluData = null;
            this.velrevexGridControl1.LinkIGraph = null;
            this.velrevexGridControl1.Location = new System.Drawing.Point(0, 30);
            this.velrevexGridControl1.Name = "velrevexGridControl1";
            this.velrevexGridControl1.Ozet = null;
            this.velrevexGridControl1.RSource = null;
            this.velrevexGridControl1.Size = new System.Drawing.Size(658, 305);
            this.velrevexGridControl1.splitterItem1 = null;
            this.velrevexGridControl1.TabIndex = 1;
            // 
            // HesayrUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.velrevexGridControl1);
            this.Controls.Add(this.groupControl1);
            this.Name = "HesayrUC";
            this.Size = new System.Drawing.Size(658, 335);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRenvivel1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexGridControl1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
