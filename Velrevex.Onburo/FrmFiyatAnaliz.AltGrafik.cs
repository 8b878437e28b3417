/*
 * Builds the look and data bindings of the chartControl3 chart in code, for a chart of occupancy
 * against date. It opens a BeginInit batch on the chart, diagram, labels, views and series. Inside
 * that batch it sets the axes, constant lines and legend. It also sets a stacked-bar series
 * template that splits rows by DoluTip, seven explicit line series bound to named columns, two
 * titles and a fixed thirty-colour palette. It then closes the batch with EndInit. Every component
 * it touches must already exist as a form field before init2 runs, including mintarline,
 * maxtarline, font and both chart titles.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Drawing;
using System.Windows.Forms;
using Velrevex.Base.Forms;
using static DevExpress.XtraEditors.XtraMessageBox;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Columns;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Controls;
using Velrevex.Muhasebe;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraEditors;

namespace Velrevex.Onburo
{
    public partial class FrmFiyatAnaliz : BaseForm
    {
        /// <summary>
        /// Works only on existing fields and creates no chart parts of its own, apart from the
        /// palette, the repository entry and a footer font. The matching EndInit calls at the end
        /// close this batch, so property changes made between them are applied together.
        /// </summary>
        public void init2()
        {
            ((System.ComponentModel.ISupportInitialize)(this.chartControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch2xyDiagram2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch2stackedBarSeriesLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch2stackedBarSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch2lineSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch2lineSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch2lineSeriesView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch2series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch2seriesout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch2series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch2serieskesit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch2seriesson15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch2seriesson30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch2seriesson45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch2pointSeriesLabel1)).BeginInit();
            // Paired with ResumeLayout(false) at the end, so the chart does not lay itself out
            // after each of the many property changes below.
            this.chartControl3.SuspendLayout();
            // Clears any titles already on the chart, so the AddRange further down leaves exactly
            // the two titles configured here.
            this.chartControl3.Titles.Clear();

            // A short local alias for chartControl3; every control-level property below is set
            // through it.
            DevExpress.XtraCharts.ChartControl control = chartControl3;

            #region BeginInit

            #region Diagram
            #region AnimationStartMode
            control.AnimationStartMode = DevExpress.XtraCharts.ChartAnimationMode.OnLoad;
            #endregion
            #region Border
            control.BorderOptions.Visibility = DevExpress.Utils.DefaultBoolean.True;
            #endregion
            #region CrosshairOptions
            control.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.True;
            // {A} is the argument placeholder, so the crosshair group header shows the hovered
            // point's Tarih value after the "Tarih: " prefix.
            control.CrosshairOptions.GroupHeaderPattern = "Tarih: {A}";
            #endregion
            #region AxisX
            ch2xyDiagram2.AxisX.Tickmarks.MinorVisible = true;
            ch2xyDiagram2.AxisX.Title.Text = "Tarih";
            // "-1" ties the X axis to the diagram's default pane, the only pane this method sets
            // up.
            ch2xyDiagram2.AxisX.VisibleInPanesSerializable = "-1";
            ch2xyDiagram2.AxisX.WholeRange.AutoSideMargins = false;
            // Automatic side margins are off, so a fixed margin of 0.65 argument units is kept at
            // each end of the X range.
            ch2xyDiagram2.AxisX.WholeRange.SideMarginsValue = 0.65D;
            #endregion
            #region AxisY
            ch2xyDiagram2.AxisY.GridLines.MinorVisible = false;
            // The "0" format drops decimals from Y-axis labels, so a value of 37.6 is shown as 38.
            ch2xyDiagram2.AxisY.Label.TextPattern = "{V:0}";
            ch2xyDiagram2.AxisY.Title.Text = "Doluluk";
            // The title text "Doluluk" is set just above but kept hidden.
            ch2xyDiagram2.AxisY.Title.Visibility = DevExpress.Utils.DefaultBoolean.False;
            ch2xyDiagram2.AxisY.VisibleInPanesSerializable = "-1";
            #endregion
            #region DefaultPane
            // Fills the plot area with a fixed pale yellow colour.
            ch2xyDiagram2.DefaultPane.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(249)))), ((int)(((byte)(215)))));
            // {TV:0} would print the rounded total of each stacked bar, but the next line hides
            // that total label.
            ch2xyDiagram2.DefaultPane.StackedBarTotalLabel.TextPattern = "{TV:0}";
            ch2xyDiagram2.DefaultPane.StackedBarTotalLabel.Visible = false;
            #endregion
            #region ConstantLines
            ch2xyDiagram2.Rotated = false;
            // Only the look of the two DarkRed dash-dot lines is set here; this method never
            // assigns their axis values.
            mintarline.Color = System.Drawing.Color.DarkRed;
            mintarline.LineStyle.DashStyle = DevExpress.XtraCharts.DashStyle.DashDot;
            mintarline.LineStyle.Thickness = 4;

            maxtarline.Color = System.Drawing.Color.DarkRed;
            maxtarline.LineStyle.DashStyle = DevExpress.XtraCharts.DashStyle.DashDot;
            maxtarline.LineStyle.Thickness = 4;

            // Both constant lines are added to the X axis, so they mark positions on the date axis
            // rather than occupancy levels.
            ch2xyDiagram2.AxisX.ConstantLines.Add(mintarline);
            ch2xyDiagram2.AxisX.ConstantLines.Add(maxtarline);

            #endregion

            // Attaches the configured diagram, which holds the axis, pane and constant-line
            // settings made above.
            control.Diagram = ch2xyDiagram2;
            #endregion
            #region Dock
            control.Dock = DockStyle.Fill;
            #endregion
            #region Legend
            control.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Right;
            control.Legend.Direction = DevExpress.XtraCharts.LegendDirection.BottomToTop;
            control.Legend.Name = "Default Legend";
            control.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
            #endregion
            #region Location
            control.Location = new System.Drawing.Point(0, 0);
            #endregion
            #region Name
            // This is the runtime Name of the control, and it differs from the field name
            // chartControl3. Any lookup by name must use "chartStackedBar".
            control.Name = "chartStackedBar";
            #endregion
            #region SeriesDataMember
            // With a SeriesDataMember set, the chart builds one series from the template for each
            // distinct DoluTip value. For example, rows with three different DoluTip values
            // produce three stacked segments per date.
            control.SeriesDataMember = "DoluTip";
            #endregion
            #region SeriesSerializable
            // Empties the explicit series list first; it is filled again with the seven line
            // series near the end.
            control.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            #endregion
            #region SeriesTemplate
            control.SeriesTemplate.ArgumentDataMember = "Tarih";
            // The crosshair shows the series name, a dash and the rounded value, for example
            // "GecenSene-42".
            control.SeriesTemplate.CrosshairLabelPattern = "{S}-{V:0}";
            #region Label
            // The stacked-bar label is styled with white text, no border and no fill, so it would
            // be drawn directly over the bar colour.
            ch2stackedBarSeriesLabel2.TextPattern = "{V:0}";
            ch2stackedBarSeriesLabel2.Border.Visibility = DevExpress.Utils.DefaultBoolean.False;
            ch2stackedBarSeriesLabel2.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Empty;
            ch2stackedBarSeriesLabel2.Font = font;
            ch2stackedBarSeriesLabel2.TextColor = System.Drawing.Color.FromArgb(( (int)( ((byte)( 255 )) ) ), ( (int)( ((byte)( 255 )) ) ), ( (int)( ((byte)( 255 )) ) ));
            ch2stackedBarSeriesLabel2.TextPattern = "{V:0}";

            control.SeriesTemplate.Label = ch2stackedBarSeriesLabel2;
            #endregion
            // Template labels are hidden even though the label style above is fully set up.
            control.SeriesTemplate.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            // With no colorizer, the automatic DoluTip series take their colours from the custom
            // palette registered below.
            control.SeriesTemplate.SeriesColorizer = null;
            control.SeriesTemplate.SeriesDataMember = "DoluTip";
            // Each stacked segment's height comes from the Doluluk column, and its position on the
            // X axis comes from Tarih.
            control.SeriesTemplate.ValueDataMembersSerializable = "Doluluk";
            #region View

            // Each bar takes 70 percent of the space allotted to one argument, which leaves a gap
            // between neighbouring dates.
            ch2stackedBarSeriesView2.BarWidth = 0.7;
            control.SeriesTemplate.View = ch2stackedBarSeriesView2;
            #endregion
            #endregion
            #region Size
            control.Size = new System.Drawing.Size(640, 532);
            #endregion
            #region TabIndex
            control.TabIndex = 1;
            #endregion
            #region TabStop
            control.TabStop = false;
            #endregion

            #region Series 1

            ch2series1.View.Color = System.Drawing.Color.Red;

            ch2series1.ArgumentDataMember = "Tarih";
            // The pattern prints a dollar sign and two decimals, so 12.5 would read $12.50, but
            // this series keeps its labels hidden.
            ch2pointSeriesLabel1.TextPattern = "${V:#.00}";
            ch2series1.Label = ch2pointSeriesLabel1;

            ch2series1.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
           
            // This name appears in the legend and replaces {S} in the crosshair pattern.
            ch2series1.Name = "BuSeneBugun";
           ch2series1.ValueDataMembersSerializable = "DolulukKesit";

            // ch2lineSeriesView1 is also assigned to the TopOda and GecenSene series. The line
            // look set in the LineViews region therefore belongs to that view.
            ch2series1.View = ch2lineSeriesView1;

            #endregion

            #region TopOda

            ch2seriesout.View.Color = System.Drawing.Color.Red;
            ch2seriesout.ArgumentDataMember = "Tarih";
            ch2seriesout.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
           
            ch2seriesout.Name = "TopOda";
            // The TopOda series reads its values from a column of the same name, bound to the same
            // Tarih argument as the other series.
            ch2seriesout.ValueDataMembersSerializable = "TopOda";
            ch2seriesout.View = ch2lineSeriesView1;

            #endregion

            #region Gecen Sene

            ch2series2.View.Color = System.Drawing.Color.Red;
            ch2series2.ArgumentDataMember = "Tarih";
            // The same label object ch2pointSeriesLabel1 used by BuSeneBugun is assigned here
            // again, with an identical pattern.
            ch2pointSeriesLabel1.TextPattern = "${V:#.00}";
            ch2series2.Label = ch2pointSeriesLabel1;

            ch2series2.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            
            ch2series2.Name = "GecenSene";
            // Unlike BuSeneBugun, which reads DolulukKesit, this series reads the plain Doluluk
            // column.
            ch2series2.ValueDataMembersSerializable = "Doluluk";

            ch2series2.View = ch2lineSeriesView1;

            #endregion

            #region Gecen Sene Kesit

            ch2serieskesit.ArgumentDataMember = "Tarih";
            ch2serieskesit.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            ch2serieskesit.Name = "GecenSeneKesit";
            ch2serieskesit.ValueDataMembersSerializable = "DolulukKesit";
            // ch2lineSeriesView3 is used only by this series. Its green colour and 5-pixel line
            // set it apart from the red lines.
            ch2serieskesit.View = ch2lineSeriesView3;
            ch2lineSeriesView3.Color = System.Drawing.Color.Green;

            #endregion

            #region Son15

            // Legend markers become checkboxes, which lets the user show or hide series from the
            // legend. The next three lines enable this for the three DolulukSon series.
            control.Legend.MarkerMode = LegendMarkerMode.CheckBox;

            ch2seriesson15.CheckableInLegend = true;
            ch2seriesson30.CheckableInLegend = true;
            ch2seriesson45.CheckableInLegend = true;

            ch2seriesson15.ArgumentDataMember = "Tarih";
            ch2seriesson15.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            ch2seriesson15.Name = "DolulukSon15";
            ch2seriesson15.ValueDataMembersSerializable = "DolulukSon15";
            ch2seriesson15.View.Color = System.Drawing.Color.Green;
            // After this view is assigned, the cast reaches ch2lineSeriesView2 itself, so the
            // DashDot style is set on that view object.
            ch2seriesson15.View = ch2lineSeriesView2;
           ((LineSeriesView)ch2seriesson15.View).LineStyle.DashStyle = DashStyle.DashDot;

            ch2seriesson30.ArgumentDataMember = "Tarih";
            ch2seriesson30.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            ch2seriesson30.Name = "DolulukSon30";
            ch2seriesson30.ValueDataMembersSerializable = "DolulukSon30";
            ch2seriesson30.View.Color = System.Drawing.Color.Green;
            // Reuses ch2lineSeriesView2, the same view object whose dash style was set for
            // DolulukSon15.
            ch2seriesson30.View = ch2lineSeriesView2;

            ch2seriesson45.ArgumentDataMember = "Tarih";
            ch2seriesson45.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            ch2seriesson45.Name = "DolulukSon45";
            ch2seriesson45.ValueDataMembersSerializable = "DolulukSon45";
            ch2seriesson45.View.Color = System.Drawing.Color.Green;
            ch2seriesson45.View = ch2lineSeriesView2;
            #endregion

            #region LineViews
            // The thick 4-pixel line with small visible markers belongs to the view used by the
            // three main series.
            ch2lineSeriesView1.LineMarkerOptions.Size = 2;
            ch2lineSeriesView1.MarkerVisibility = DevExpress.Utils.DefaultBoolean.True;
            ch2lineSeriesView1.LineStyle.Thickness = 4;

            // The view used by the DolulukSon series draws a 1-pixel line with no markers.
            ch2lineSeriesView2.LineMarkerOptions.Size = 1;
            ch2lineSeriesView2.MarkerVisibility = DevExpress.Utils.DefaultBoolean.False;
            ch2lineSeriesView2.LineStyle.Thickness = 1;

            // Markers are off here, so only the 5-pixel line is drawn.
            ch2lineSeriesView3.LineMarkerOptions.Size = 1;
            ch2lineSeriesView3.MarkerVisibility = DevExpress.Utils.DefaultBoolean.False;
            ch2lineSeriesView3.LineStyle.Thickness = 5;
            #endregion

            // These seven explicit series are added to the chart along with the series generated
            // from the template.
            control.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            ch2series1,
            ch2series2,
            ch2seriesout,
            ch2serieskesit,
            ch2seriesson15,
            ch2seriesson30,
            ch2seriesson45};


            #region Titles

            #region ChartTitle3
            // The first title is added with empty text.
            ch2chartTitle3.Text = "";
            #endregion
            #region ChartTitle4
            // Far alignment with bottom docking places this small grey footer text at the lower
            // right of the chart.
            ch2chartTitle4.Alignment = System.Drawing.StringAlignment.Far ;
            ch2chartTitle4.Dock = ChartTitleDockStyle.Bottom;
            ch2chartTitle4.Font = new System.Drawing.Font("Tahoma", 8F);
            ch2chartTitle4.Text = "VelreVex DevTools";
            ch2chartTitle4.TextColor = System.Drawing.Color.Gray;
            #endregion


            // The palette has thirty slots, and every index from 0 to 29 is filled below.
            PaletteEntry[] palette = new PaletteEntry[30];

            #region Kirmizi
            // Both colours of each entry are the same, so any gradient fill drawn from the entry
            // shows as a solid colour.
            palette[0] = new PaletteEntry(Color.FromArgb(251, 132, 153), Color.FromArgb(251, 132, 153));
            palette[1] = new PaletteEntry(Color.FromArgb(200, 6, 40), Color.FromArgb(200, 6, 40));
            palette[2] = new PaletteEntry(Color.FromArgb(250, 69, 101), Color.FromArgb(250, 69, 101));
            #endregion

            #region Parlak Mor
            palette[3] = new PaletteEntry(Color.FromArgb(159, 32, 128), Color.FromArgb(159, 32, 128));
            palette[4] = new PaletteEntry(Color.FromArgb(218, 71, 182), Color.FromArgb(218, 71, 182));
            palette[5] = new PaletteEntry(Color.FromArgb(233, 148, 211), Color.FromArgb(233, 148, 211));
            #endregion

            #region Mor
            palette[6] = new PaletteEntry(Color.FromArgb(118, 47, 149), Color.FromArgb(118, 47, 149));
            palette[7] = new PaletteEntry(Color.FromArgb(164, 79, 200), Color.FromArgb(164, 79, 200));
            palette[8] = new PaletteEntry(Color.FromArgb(201, 150, 222), Color.FromArgb(201, 150, 222));
            #endregion

            #region Lacivert
            palette[9] = new PaletteEntry(Color.FromArgb(56, 48, 129), Color.FromArgb(56, 48, 129));
            palette[10] = new PaletteEntry(Color.FromArgb(99, 86, 209), Color.FromArgb(99, 86, 209));
            palette[11] = new PaletteEntry(Color.FromArgb(168, 162, 230), Color.FromArgb(168, 162, 230));
            #endregion

            #region Mavi
            palette[12] = new PaletteEntry(Color.FromArgb(46, 98, 122), Color.FromArgb(46, 98, 122));
            palette[13] = new PaletteEntry(Color.FromArgb(122, 179, 205), Color.FromArgb(122, 179, 205));
            palette[14] = new PaletteEntry(Color.FromArgb(182, 214, 228), Color.FromArgb(182, 214, 228));
            #endregion

            #region Yesil
            palette[15] = new PaletteEntry(Color.FromArgb(10, 154, 71), Color.FromArgb(10, 154, 71));
            palette[16] = new PaletteEntry(Color.FromArgb(30, 240, 119), Color.FromArgb(30, 240, 119));
            palette[17] = new PaletteEntry(Color.FromArgb(139, 248, 185), Color.FromArgb(139, 248, 185));
            #endregion

            #region Sarı
            palette[18] = new PaletteEntry(Color.FromArgb(139, 136, 5), Color.FromArgb(139, 136, 5));
            palette[19] = new PaletteEntry(Color.FromArgb(225, 220, 9), Color.FromArgb(225, 220, 9));
            palette[20] = new PaletteEntry(Color.FromArgb(250, 247, 118), Color.FromArgb(250, 247, 118));
            #endregion

            #region Turuncu
            palette[21] = new PaletteEntry(Color.FromArgb(100, 53, 2), Color.FromArgb(100, 53, 2));
            palette[22] = new PaletteEntry(Color.FromArgb(190, 101, 3), Color.FromArgb(190, 101, 3));
            palette[23] = new PaletteEntry(Color.FromArgb(213, 114, 4), Color.FromArgb(213, 114, 4));
            #endregion

            #region Altin
            // This group has two shades and the next has four, so the groups do not all hold three
            // entries.
            palette[24] = new PaletteEntry(Color.FromArgb(252, 174, 88), Color.FromArgb(252, 174, 88));
            palette[25] = new PaletteEntry(Color.FromArgb(254, 218, 177), Color.FromArgb(254, 218, 177));
            #endregion

            #region Yesil 2
            palette[26] = new PaletteEntry(Color.FromArgb(28, 74, 61), Color.FromArgb(28, 74, 61));
            palette[27] = new PaletteEntry(Color.FromArgb(50, 133, 111), Color.FromArgb(50, 133, 111));
            palette[28] = new PaletteEntry(Color.FromArgb(101, 197, 170), Color.FromArgb(101, 197, 170));
            palette[29] = new PaletteEntry(Color.FromArgb(190, 231, 220), Color.FromArgb(190, 231, 220));
            #endregion



            // The chart is pointed at "Palette 1" before that palette is added to the repository
            // on the next line. Both steps happen inside the BeginInit batch.
            control.PaletteName = "Palette 1";
            // Fixed scale mode uses the thirty colours as listed, without stretching them to fit
            // the number of series.
            control.PaletteRepository.Add("Palette 1", new DevExpress.XtraCharts.Palette("Palette 1", PaletteScaleMode.Fixed, palette));

            // Adds the two titles after the Clear at the start, with the empty title first and the
            // footer second.
            control.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
            ch2chartTitle3,ch2chartTitle4
            });
            #endregion
            #region EndInit
            ((System.ComponentModel.ISupportInitialize)(ch2xyDiagram2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ch2stackedBarSeriesLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ch2stackedBarSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(control)).EndInit();
            
            

            ((System.ComponentModel.ISupportInitialize)(ch2lineSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ch2lineSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ch2lineSeriesView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ch2pointSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ch2series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ch2seriesout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ch2series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ch2serieskesit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ch2seriesson15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ch2seriesson30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ch2seriesson45)).EndInit();

            #endregion
            #endregion
            // false resumes layout without forcing an immediate layout pass. The chart is laid out
            // on the next normal layout.
            this.chartControl3.ResumeLayout(false);
        }
    }
}
