/*
 * Sets up chartControl2 on the price analysis form as a combined chart with dates on the X axis. A
 * stacked-bar series template turns bound rows into one bar series per distinct DoluTip value,
 * with Doluluk as the bar height. Fixed line series are drawn on top of the bars: the
 * Doluluk-family columns share the primary Y axis, and the pp-family columns use a secondary Y
 * axis. The single init method follows a set order: BeginInit, then SuspendLayout, then property
 * setup, series assignment, palette and titles, and finally EndInit and ResumeLayout. Several
 * series share one view object, so a style change made through one of them changes the others too.
 */
using Velrevex.Base.Forms;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;




namespace Velrevex.Onburo
{
    public partial class FrmFiyatAnaliz : BaseForm
    {
        /// <summary>
        /// Every component field used here, including the series, views, labels, titles and
        /// this.font, must already be constructed before this runs, because each one is
        /// dereferenced with no null check. Steps that add to a collection (the secondary axis and
        /// the palette entry) add a new entry each time they run. Titles are cleared first, so the
        /// title list ends up holding exactly the two titles added at the end.
        /// </summary>
        public void init()
        {
            // With Point mode, a click selects a single data point instead of a whole series.
            // Together with Multiple on the next line, the user can hold several selected points
            // at the same time.
            this.chartControl2.SeriesSelectionMode = DevExpress.XtraCharts.SeriesSelectionMode.Point;
            this.chartControl2.SelectionMode = DevExpress.XtraCharts.ElementSelectionMode.Multiple;
            ((System.ComponentModel.ISupportInitialize)(this.chartControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xyDiagram2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackedBarSeriesLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackedBarSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineSeriesView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seriesout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.serieskesit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seriesson15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seriesson30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seriesson45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineSeriesViewpp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineSeriesViewpp15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seriespp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineSeriesViewppgecensene)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineSeriesViewkesit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineSeriesViewppkesit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seriesppkesit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pointSeriesLabel1)).BeginInit();
            // Legend items show each series' marker. The three DolulukSon series below are made
            // checkable, so the user can click their legend entries to show or hide those lines
            // without any code running.
            this.chartControl2.Legend.MarkerMode = DevExpress.XtraCharts.LegendMarkerMode.Marker;
            ((DevExpress.XtraCharts.SeriesBase)this.seriesson15).CheckableInLegend = true;
            ((DevExpress.XtraCharts.SeriesBase)this.seriesson30).CheckableInLegend = true;
            ((DevExpress.XtraCharts.SeriesBase)this.seriesson45).CheckableInLegend = true;
            // Layout is suspended while dozens of properties change. This avoids repeated layout
            // passes, and it is paired with ResumeLayout(false) at the end of the method.
            this.chartControl2.SuspendLayout();
            // 
            // chartStackedBar
            // 
            this.chartControl2.AnimationStartMode = DevExpress.XtraCharts.ChartAnimationMode.OnLoad;
            // Clearing here is what keeps the final AddRange from leaving duplicate titles in the
            // Titles collection.
            this.chartControl2.Titles.Clear();
            ((DevExpress.XtraCharts.BorderBase)(this.chartControl2.BorderOptions)).Visibility = DevExpress.Utils.DefaultBoolean.True;
            // The crosshair shows a group header plus one line per series at the hovered argument.
            // {A} is the argument, which here is the Tarih date.
            this.chartControl2.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.True;
            // The header prints the hovered date after a fixed "Tarih: " prefix. The date is
            // formatted the way the axis formats its DateTime arguments.
            this.chartControl2.CrosshairOptions.GroupHeaderPattern = "Tarih: {A}";
            
            ((DevExpress.XtraCharts.TickmarksBase)(((DevExpress.XtraCharts.Axis2D)(this.xyDiagram2.AxisX)).Tickmarks)).MinorVisible = true;
            ((DevExpress.XtraCharts.Title)(((DevExpress.XtraCharts.Axis2D)(this.xyDiagram2.AxisX)).Title)).Text = "Tarih";
            ((DevExpress.XtraCharts.Axis2D)(this.xyDiagram2.AxisX)).VisibleInPanesSerializable = "-1";
            ((DevExpress.XtraCharts.Range)(((DevExpress.XtraCharts.AxisBase)(this.xyDiagram2.AxisX)).WholeRange)).AutoSideMargins = false;
            ((DevExpress.XtraCharts.Range)(((DevExpress.XtraCharts.AxisBase)(this.xyDiagram2.AxisX)).WholeRange)).SideMarginsValue = 0.65D;
            // Minor grid lines are turned off on the primary Y axis only. Its labels use "{V:0}",
            // which rounds values to whole numbers, so 72.4 appears as 72 and 72.6 as 73.
            this.xyDiagram2.AxisY.GridLines.MinorVisible = false;
            ((DevExpress.XtraCharts.AxisLabel)(((DevExpress.XtraCharts.Axis2D)(this.xyDiagram2.AxisY)).Label)).TextPattern = "{V:0}";
            ((DevExpress.XtraCharts.Title)(((DevExpress.XtraCharts.Axis2D)(this.xyDiagram2.AxisY)).Title)).Text = "Doluluk";
            ((DevExpress.XtraCharts.Axis2D)(this.xyDiagram2.AxisY)).Title.Visibility = DevExpress.Utils.DefaultBoolean.False;
            ((DevExpress.XtraCharts.Axis2D)(this.xyDiagram2.AxisY)).VisibleInPanesSerializable = "-1";
            // The views below refer to SecondaryAxesY[0], which is the first secondary axis in the
            // collection. Every series drawn with lineSeriesViewpp, lineSeriesViewpp15,
            // lineSeriesViewppgecensene or lineSeriesViewppkesit is scaled against this axis
            // instead of the Doluluk axis. Both Y axes and the X axis have Auto set to false for
            // their visual range, so the chart does not refit the visible range to the data when
            // it changes.
            this.xyDiagram2.SecondaryAxesY.Add(new DevExpress.XtraCharts.SecondaryAxisY("Secondary Axis Y"));
            ((DevExpress.XtraCharts.XYDiagramSeriesViewBase)(this.lineSeriesViewpp)).AxisY = this.xyDiagram2.SecondaryAxesY[0];
            ((DevExpress.XtraCharts.XYDiagramSeriesViewBase)(this.lineSeriesViewpp15)).AxisY = this.xyDiagram2.SecondaryAxesY[0];
            ((DevExpress.XtraCharts.XYDiagramSeriesViewBase)(this.lineSeriesViewppgecensene)).AxisY = this.xyDiagram2.SecondaryAxesY[0];
            ((DevExpress.XtraCharts.XYDiagramSeriesViewBase)(this.lineSeriesViewppgecensene)).AxisX = this.xyDiagram2.AxisX;
            ((DevExpress.XtraCharts.XYDiagramSeriesViewBase)(this.lineSeriesViewppkesit)).AxisY = this.xyDiagram2.SecondaryAxesY[0];
            ((DevExpress.XtraCharts.Range)(((DevExpress.XtraCharts.AxisBase)(this.xyDiagram2.SecondaryAxesY[0])).VisualRange)).Auto = false;
            ((DevExpress.XtraCharts.Range)(((DevExpress.XtraCharts.AxisBase)(this.xyDiagram2.AxisY)).VisualRange)).Auto = false;
            ((DevExpress.XtraCharts.Range)(((DevExpress.XtraCharts.AxisBase)(this.xyDiagram2.AxisY)).WholeRange)).AutoSideMargins = false;
            ((DevExpress.XtraCharts.Range)(((DevExpress.XtraCharts.AxisBase)(this.xyDiagram2.AxisY)).WholeRange)).SideMarginsValue = 0D;
            ((DevExpress.XtraCharts.Range)(((DevExpress.XtraCharts.AxisBase)(this.xyDiagram2.AxisX)).VisualRange)).Auto = false;
            ((DevExpress.XtraCharts.Range)(((DevExpress.XtraCharts.AxisBase)(this.xyDiagram2.AxisX)).WholeRange)).AutoSideMargins = false;
            ((DevExpress.XtraCharts.Range)(((DevExpress.XtraCharts.AxisBase)(this.xyDiagram2.AxisX)).WholeRange)).SideMarginsValue = 0D;
            ((DevExpress.XtraCharts.Range)(((DevExpress.XtraCharts.AxisBase)(this.xyDiagram2.SecondaryAxesY[0])).WholeRange)).AutoSideMargins = false;
            ((DevExpress.XtraCharts.Range)(((DevExpress.XtraCharts.AxisBase)(this.xyDiagram2.SecondaryAxesY[0])).WholeRange)).SideMarginsValue = 0D;
            ((DevExpress.XtraCharts.Range)(((DevExpress.XtraCharts.AxisBase)(this.xyDiagram2.SecondaryAxesY[0])).WholeRange)).Auto = false;
            ((DevExpress.XtraCharts.Range)(((DevExpress.XtraCharts.AxisBase)(this.xyDiagram2.AxisY)).WholeRange)).Auto = false;
            ((DevExpress.XtraCharts.Range)(((DevExpress.XtraCharts.AxisBase)(this.xyDiagram2.AxisY)).VisualRange)).Auto = false;



            ((DevExpress.XtraCharts.XYDiagramPaneBase)(((DevExpress.XtraCharts.XYDiagram2D)(this.xyDiagram2)).DefaultPane)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(249)))), ((int)(((byte)(215)))));
            ((DevExpress.XtraCharts.TotalLabel)(((DevExpress.XtraCharts.XYDiagramPaneBase)(((DevExpress.XtraCharts.XYDiagram2D)(this.xyDiagram2)).DefaultPane)).StackedBarTotalLabel)).TextPattern = "{TV:0}";
            ((DevExpress.XtraCharts.TotalLabel)(((DevExpress.XtraCharts.XYDiagramPaneBase)(((DevExpress.XtraCharts.XYDiagram2D)(this.xyDiagram2)).DefaultPane)).StackedBarTotalLabel)).Visible = false;
            // The diagram is not rotated, so the Tarih dates run along the horizontal axis and the
            // values rise vertically.
            this.xyDiagram2.Rotated = false;
            // The diagram is attached only after its axes and pane are configured, so the chart
            // picks up the fully configured diagram.
            this.chartControl2.Diagram = this.xyDiagram2;
            // Fill docking makes the parent container set the chart's size. The fixed Size
            // assigned further down applies only where the docking does not control the size.
            this.chartControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            // The legend sits on the right edge, and its items are stacked starting from the
            // bottom.
            this.chartControl2.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Right;
            this.chartControl2.Legend.Direction = DevExpress.XtraCharts.LegendDirection.BottomToTop;
            // This is the legend's identifier, which is separate from the text shown for each
            // series entry.
            this.chartControl2.Legend.Name = "Default Legend";
            // The legend is forced visible. The checkable DolulukSon entries depend on this, since
            // the legend is the only place they can be toggled.
            this.chartControl2.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
            // The chart is placed at the parent's top-left corner. Under Fill docking the position
            // is governed by the dock.
            this.chartControl2.Location = new System.Drawing.Point(0, 0);
            // The control's Name differs from its field name. Any lookup by control name has to
            // use "chartStackedBar", not "chartControl2".
            this.chartControl2.Name = "chartStackedBar";
            // When a data source is bound, the chart creates one series from the template for each
            // distinct DoluTip value. For example, rows with three DoluTip values produce three
            // stacked bar series, each getting its bars from the rows that carry its value.
            this.chartControl2.SeriesDataMember = "DoluTip";
            // The explicit series collection starts empty at this point. The complete list of
            // thirteen series is assigned only after each series has been configured.
            this.chartControl2.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            ((DevExpress.XtraCharts.SeriesBase)(this.chartControl2.SeriesTemplate)).ArgumentDataMember = "Tarih";
            ((DevExpress.XtraCharts.SeriesBase)(this.chartControl2.SeriesTemplate)).ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            ((DevExpress.XtraCharts.SeriesBase)(this.chartControl2.SeriesTemplate)).CrosshairLabelPattern = "{S}-{V:0}";
            // The bar label pattern rounds to whole numbers, for example 15.5 becomes "16". The
            // labels are hidden further down, so this pattern takes effect only if
            // LabelsVisibility is turned on.
            this.stackedBarSeriesLabel2.TextPattern = "{V:0}";
            ((DevExpress.XtraCharts.BorderBase)(((DevExpress.XtraCharts.SeriesLabelBase)(this.stackedBarSeriesLabel2)).Border)).Visibility = DevExpress.Utils.DefaultBoolean.False;
            ((DevExpress.XtraCharts.FillStyle2D)(((DevExpress.XtraCharts.SeriesLabelBase)(this.stackedBarSeriesLabel2)).FillStyle)).FillMode = DevExpress.XtraCharts.FillMode.Empty;
            ((DevExpress.XtraCharts.SeriesLabelBase)(this.stackedBarSeriesLabel2)).Font = this.font;
            ((DevExpress.XtraCharts.SeriesLabelBase)(this.stackedBarSeriesLabel2)).TextColor = System.Drawing.Color.FromArgb(255, 255, 255);
            ((DevExpress.XtraCharts.SeriesLabelBase)(this.stackedBarSeriesLabel2)).TextPattern = "{V:0}";
            ((DevExpress.XtraCharts.SeriesBase)(this.chartControl2.SeriesTemplate)).Label = this.stackedBarSeriesLabel2;
            ((DevExpress.XtraCharts.SeriesBase)(this.chartControl2.SeriesTemplate)).LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            // With no colorizer, the bar series generated from the template take their colors from
            // the palette registered at the end, in the order they are generated.
            this.chartControl2.SeriesTemplate.SeriesColorizer = null;
            // This repeats the control-level DoluTip member on the template. If the column name
            // changes, both places must be updated together.
            this.chartControl2.SeriesTemplate.SeriesDataMember = "DoluTip";
            ((DevExpress.XtraCharts.SeriesBase)(this.chartControl2.SeriesTemplate)).ValueDataMembers.AddRange(new string[] {
            "a",
            "b",
            "c"});
            ((DevExpress.XtraCharts.SeriesBase)(this.chartControl2.SeriesTemplate)).ValueDataMembersSerializable = "Doluluk";
            // BarWidth is measured in argument-axis units. On a daily DateTime scale, each bar
            // covers 0.7 of the gap between adjacent days and leaves 0.3 as space.
            this.stackedBarSeriesView2.BarWidth = 0.7D;
            ((DevExpress.XtraCharts.SeriesBase)(this.chartControl2.SeriesTemplate)).View = this.stackedBarSeriesView2;
            // This is the design-time size, used only until the Fill dock resizes the chart.
            this.chartControl2.Size = new System.Drawing.Size(640, 532);
            this.chartControl2.TabIndex = 1;
            // The chart cannot be reached with the Tab key. Interaction happens only through the
            // mouse, the crosshair and the legend.
            this.chartControl2.TabStop = false;
            // 
            // series1
            // 
            ((DevExpress.XtraCharts.SeriesBase)(this.series1)).Visible = false;
            // 
            // seriesout
            // 
            ((DevExpress.XtraCharts.SeriesBase)(this.seriesout)).View.Color = System.Drawing.Color.Red;
            
            ((DevExpress.XtraCharts.SeriesBase)(this.seriesout)).ArgumentDataMember = "Tarih";
            ((DevExpress.XtraCharts.SeriesBase)(this.seriesout)).LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            // The series name is what the legend shows, and it fills {S} in crosshair text. Here
            // it matches the TopOda column that supplies the values.
            this.seriesout.Name = "TopOda";
            ((DevExpress.XtraCharts.SeriesBase)(this.seriesout)).ValueDataMembersSerializable = "TopOda";
            // This view is local to init and is held only by seriesout. It is never placed between
            // BeginInit and EndInit, and there is no field that lets other code reach it later.
            DevExpress.XtraCharts.LineSeriesView lineSeriesViewout = new DevExpress.XtraCharts.LineSeriesView();
            // The red line color is set on the view that is actually attached to seriesout. This
            // is the color the line renders with.
            lineSeriesViewout.Color = System.Drawing.Color.Red;
            // Markers are small (size 2) compared with the 4-pixel line, so individual dates
            // appear as small dots along the thick line.
            lineSeriesViewout.LineMarkerOptions.Size = 2;
            lineSeriesViewout.MarkerVisibility = DevExpress.Utils.DefaultBoolean.True;
            // At 4 pixels, this line matches the thickness of the GecenSene line and is thicker
            // than the 1-pixel DolulukSon lines. That makes TopOda stand out against the overlays.
            lineSeriesViewout.LineStyle.Thickness = 4;
            ((DevExpress.XtraCharts.SeriesBase)(this.seriesout)).View = lineSeriesViewout;
            ((DevExpress.XtraCharts.SeriesBase)(this.seriesout)).ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            // 
            // series2
            // 
            ((DevExpress.XtraCharts.SeriesBase)(this.series2)).ArgumentDataMember = "Tarih";
            // The label pattern puts a dollar sign before the value and shows two decimals. For
            // example, 12.5 becomes "$12.50", and because of the leading '#', 0 becomes "$.00".
            // Labels for series2 are hidden, so this pattern only appears if they are turned on.
            this.pointSeriesLabel1.TextPattern = "${V:#.00}";
            ((DevExpress.XtraCharts.SeriesBase)(this.series2)).Label = this.pointSeriesLabel1;
            ((DevExpress.XtraCharts.SeriesBase)(this.series2)).LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            // GecenSene reads the same Doluluk column as the stacked bars. It draws those values
            // as a single blue line on the primary axis instead of split by DoluTip.
            this.series2.Name = "GecenSene";
            ((DevExpress.XtraCharts.SeriesBase)(this.series2)).ValueDataMembersSerializable = "Doluluk";
            ((DevExpress.XtraCharts.SeriesBase)(this.series2)).ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            // lineSeriesView1 is the view attached to series2 on the next lines. Setting its color
            // and then setting series2.View.Color both change this same object.
            this.lineSeriesView1.Color = System.Drawing.Color.Blue;
            ((DevExpress.XtraCharts.SeriesBase)(this.series2)).View = this.lineSeriesView1;
            ((DevExpress.XtraCharts.SeriesBase)(this.series2)).View.Color = System.Drawing.Color.Blue;
            // 
            // serieskesit
            // 
            ((DevExpress.XtraCharts.SeriesBase)(this.serieskesit)).ArgumentDataMember = "Tarih";
            ((DevExpress.XtraCharts.SeriesBase)(this.serieskesit)).LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            // GecenSeneKesit takes its values from the DolulukKesit column and is drawn on the
            // primary Y axis with lineSeriesViewkesit.
            this.serieskesit.Name = "GecenSeneKesit";
            ((DevExpress.XtraCharts.SeriesBase)(this.serieskesit)).ValueDataMembersSerializable = "DolulukKesit";
            ((DevExpress.XtraCharts.SeriesBase)(this.serieskesit)).View = this.lineSeriesViewkesit;
            ((DevExpress.XtraCharts.SeriesBase)(this.serieskesit)).ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            ((DevExpress.XtraCharts.SeriesBase)(this.serieskesit)).View.Color = System.Drawing.Color.Green;
            // serieskesit.View is this same view object, so this assignment and the one just above
            // set one shared color.
            this.lineSeriesViewkesit.Color = System.Drawing.Color.Green;
            // 
            // seriespp
            // 
            ((DevExpress.XtraCharts.SeriesBase)(this.seriespp)).ArgumentDataMember = "Tarih";
            ((DevExpress.XtraCharts.SeriesBase)(this.seriespp)).LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            // The pp column is plotted against the secondary Y axis, because lineSeriesViewpp was
            // bound to SecondaryAxesY[0] earlier. Its values therefore do not share a scale with
            // the Doluluk bars.
            this.seriespp.Name = "pp";
            ((DevExpress.XtraCharts.SeriesBase)(this.seriespp)).ValueDataMembersSerializable = "pp";
            ((DevExpress.XtraCharts.SeriesBase)(this.seriespp)).View = this.lineSeriesViewpp;
            ((DevExpress.XtraCharts.SeriesBase)(this.seriespp)).ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;

            // 
            // seriesppkesit
            // 
            ((DevExpress.XtraCharts.SeriesBase)(this.seriesppkesit)).ArgumentDataMember = "Tarih";
            ((DevExpress.XtraCharts.SeriesBase)(this.seriesppkesit)).LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            // The ppkesit column is drawn with lineSeriesViewppkesit on the secondary axis, later
            // styled light pink at thickness 2.
            this.seriesppkesit.Name = "ppkesit";
            ((DevExpress.XtraCharts.SeriesBase)(this.seriesppkesit)).ValueDataMembersSerializable = "ppkesit";
            ((DevExpress.XtraCharts.SeriesBase)(this.seriesppkesit)).View = this.lineSeriesViewppkesit;
            ((DevExpress.XtraCharts.SeriesBase)(this.seriesppkesit)).ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;

            // 
            // lineSeriesViewpp15
            // 
            this.lineSeriesViewpp15.LineStyle.DashStyle = DevExpress.XtraCharts.DashStyle.DashDotDot;
            // 
            // seriesppkesit15
            // 
            ((DevExpress.XtraCharts.SeriesBase)(this.seriesppkesit15)).ArgumentDataMember = "Tarih";
            ((DevExpress.XtraCharts.SeriesBase)(this.seriesppkesit15)).LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            // ppson15, ppson30 and ppson45 all use the single lineSeriesViewpp15. They share its
            // DashDotDot style and its secondary-axis binding, and any color or thickness change
            // to that view affects all three.
            this.seriesppkesit15.Name = "ppson15";
            ((DevExpress.XtraCharts.SeriesBase)(this.seriesppkesit15)).ValueDataMembersSerializable = "ppson15";
            ((DevExpress.XtraCharts.SeriesBase)(this.seriesppkesit15)).ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            ((DevExpress.XtraCharts.SeriesBase)(this.seriesppkesit15)).View = this.lineSeriesViewpp15;

            ((DevExpress.XtraCharts.SeriesBase)(this.seriesppkesit30)).ArgumentDataMember = "Tarih";
            ((DevExpress.XtraCharts.SeriesBase)(this.seriesppkesit30)).LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            // This is the same setup as ppson15 with the ppson30 column. Unlike the DolulukSon
            // series, these three pp series are not checkable in the legend.
            this.seriesppkesit30.Name = "ppson30";
            ((DevExpress.XtraCharts.SeriesBase)(this.seriesppkesit30)).ValueDataMembersSerializable = "ppson30";
            ((DevExpress.XtraCharts.SeriesBase)(this.seriesppkesit30)).ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            ((DevExpress.XtraCharts.SeriesBase)(this.seriesppkesit30)).View = this.lineSeriesViewpp15;

            ((DevExpress.XtraCharts.SeriesBase)(this.seriesppkesit45)).ArgumentDataMember = "Tarih";
            ((DevExpress.XtraCharts.SeriesBase)(this.seriesppkesit45)).LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            // This is the third series on the shared dash-dot-dot view, reading the ppson45
            // column.
            this.seriesppkesit45.Name = "ppson45";
            ((DevExpress.XtraCharts.SeriesBase)(this.seriesppkesit45)).ValueDataMembersSerializable = "ppson45";
            ((DevExpress.XtraCharts.SeriesBase)(this.seriesppkesit45)).ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            ((DevExpress.XtraCharts.SeriesBase)(this.seriesppkesit45)).View = this.lineSeriesViewpp15;

            // 
            // seriesppgecensene
            // 
            ((DevExpress.XtraCharts.SeriesBase)(this.seriesppgecensene)).ArgumentDataMember = "Tarih";
            ((DevExpress.XtraCharts.SeriesBase)(this.seriesppgecensene)).LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            // The legend and crosshair show the name "ppgecensene", but the values are read from
            // the pp2 column. A renamed column must be changed in the ValueDataMembersSerializable
            // string, not in the name.
            this.seriesppgecensene.Name = "ppgecensene";
            ((DevExpress.XtraCharts.SeriesBase)(this.seriesppgecensene)).ValueDataMembersSerializable = "pp2";
            ((DevExpress.XtraCharts.SeriesBase)(this.seriesppgecensene)).ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            ((DevExpress.XtraCharts.SeriesBase)(this.seriesppgecensene)).View = this.lineSeriesViewppgecensene;
            // Black at thickness 3 makes the main pp line the heaviest line on the secondary axis.
            this.lineSeriesViewpp.Color = System.Drawing.Color.Black;
            this.lineSeriesViewpp.LineStyle.Thickness = 3;
            // The ppgecensene line is red, the same color as the TopOda line. The two are told
            // apart by their axis and by TopOda's markers.
            this.lineSeriesViewppgecensene.Color = System.Drawing.Color.Red;
            this.lineSeriesViewppgecensene.LineStyle.Thickness = 3;
            // The ppkesit line is thinner (2) and light pink, so it reads as a lighter companion
            // to the black pp line.
            this.lineSeriesViewppkesit.Color = System.Drawing.Color.LightPink;
            this.lineSeriesViewppkesit.LineStyle.Thickness = 2;

            ((DevExpress.XtraCharts.SeriesBase)(this.seriesson15)).ArgumentDataMember = "Tarih";
            ((DevExpress.XtraCharts.SeriesBase)(this.seriesson15)).LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            // The DolulukSon15, DolulukSon30 and DolulukSon45 series end up on the single
            // lineSeriesView2. The DashDot style applied through seriesson15's view therefore also
            // dashes the 30 and 45 lines.
            this.seriesson15.Name = "DolulukSon15";
            ((DevExpress.XtraCharts.SeriesBase)(this.seriesson15)).ValueDataMembersSerializable = "DolulukSon15";
            ((DevExpress.XtraCharts.SeriesBase)(this.seriesson15)).View.Color = System.Drawing.Color.Green;
            ((DevExpress.XtraCharts.SeriesBase)(this.seriesson15)).View = this.lineSeriesView2;
            ((DevExpress.XtraCharts.SeriesBase)(this.seriesson15)).ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            ((DevExpress.XtraCharts.LineSeriesView)((DevExpress.XtraCharts.SeriesBase)(this.seriesson15)).View).LineStyle.DashStyle = DevExpress.XtraCharts.DashStyle.DashDot;
            // 
            // seriesson30
            // 
            ((DevExpress.XtraCharts.SeriesBase)(this.seriesson30)).ArgumentDataMember = "Tarih";
            ((DevExpress.XtraCharts.SeriesBase)(this.seriesson30)).LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            // This series reads the DolulukSon30 column on the primary axis. It is drawn with the
            // shared thin, marker-less lineSeriesView2.
            this.seriesson30.Name = "DolulukSon30";
            ((DevExpress.XtraCharts.SeriesBase)(this.seriesson30)).ValueDataMembersSerializable = "DolulukSon30";
            ((DevExpress.XtraCharts.SeriesBase)(this.seriesson30)).View.Color = System.Drawing.Color.Green;
            ((DevExpress.XtraCharts.SeriesBase)(this.seriesson30)).View = this.lineSeriesView2;
            ((DevExpress.XtraCharts.SeriesBase)(this.seriesson30)).ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            // 
            // seriesson45
            // 
            ((DevExpress.XtraCharts.SeriesBase)(this.seriesson45)).ArgumentDataMember = "Tarih";
            ((DevExpress.XtraCharts.SeriesBase)(this.seriesson45)).LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            // This series reads the DolulukSon45 column. Like the other two DolulukSon series, it
            // can be hidden by clicking its legend entry.
            this.seriesson45.Name = "DolulukSon45";
            ((DevExpress.XtraCharts.SeriesBase)(this.seriesson45)).ValueDataMembersSerializable = "DolulukSon45";
            ((DevExpress.XtraCharts.SeriesBase)(this.seriesson45)).View.Color = System.Drawing.Color.Green;
            ((DevExpress.XtraCharts.SeriesBase)(this.seriesson45)).View = this.lineSeriesView2;
            ((DevExpress.XtraCharts.SeriesBase)(this.seriesson45)).ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;



            //  
            // lineSeriesView1
            // 
            this.lineSeriesView1.LineMarkerOptions.Size = 2;
            // This view belongs to GecenSene. Markers are switched on so that individual dates
            // stay visible on its 4-pixel blue line.
            this.lineSeriesView1.MarkerVisibility = DevExpress.Utils.DefaultBoolean.True;
            this.lineSeriesView1.LineStyle.Thickness = 4;
            //
            // lineSeriesView2
            // 
            this.lineSeriesView2.LineMarkerOptions.Size = 1;
            // The shared view for the three DolulukSon series has no markers and a 1-pixel line.
            // This keeps the three overlays light against the bars.
            this.lineSeriesView2.MarkerVisibility = DevExpress.Utils.DefaultBoolean.False;
            this.lineSeriesView2.LineStyle.Thickness = 1;
            // 
            // lineSeriesView3
            // 
            this.lineSeriesView3.LineMarkerOptions.Size = 1;
            this.lineSeriesView3.MarkerVisibility = DevExpress.Utils.DefaultBoolean.False;
            this.lineSeriesView3.LineStyle.Thickness = 10;
            // 
            // chartControl2
            // 
            chartControl2.SeriesSerializable = new Series[] {
            series1,
            series2,
            seriesout,
            serieskesit,
            seriesson15,
            seriesson30,
            seriesson45,
            seriespp,
            seriesppkesit,
            seriesppgecensene,
            seriesppkesit15,
            seriesppkesit30,
            seriesppkesit45};

            // The top title's text is set to empty here. Any caption assigned to chartTitle3
            // before init runs is overwritten.
            this.chartTitle3.Text = "";
            // Far alignment with bottom docking places this small gray Tahoma 8 footer in the
            // chart's bottom-right corner.
            this.chartTitle4.Alignment = System.Drawing.StringAlignment.Far;
            this.chartTitle4.Dock = DevExpress.XtraCharts.ChartTitleDockStyle.Bottom;
            this.chartTitle4.Font = new System.Drawing.Font("Tahoma", 8F);
            this.chartTitle4.Text = "VelreVex DevTools";
            this.chartTitle4.TextColor = System.Drawing.Color.Gray;
            // The palette name points to a repository entry that is added on the next line. The
            // chart resolves its colors from that entry.
            this.chartControl2.PaletteName = "Palette 1";
            // The palette holds 30 color entries. Repeat mode cycles through them, so a 31st
            // auto-colored series reuses the first entry. Series whose view color is set
            // explicitly keep their own colors.
            this.chartControl2.PaletteRepository.Add("Palette 1", new DevExpress.XtraCharts.Palette("Palette 1", DevExpress.XtraCharts.PaletteScaleMode.Repeat, new DevExpress.XtraCharts.PaletteEntry[] {
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(132)))), ((int)(((byte)(153))))), System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(132)))), ((int)(((byte)(153)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(6)))), ((int)(((byte)(40))))), System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(6)))), ((int)(((byte)(40)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(69)))), ((int)(((byte)(101))))), System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(69)))), ((int)(((byte)(101)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(32)))), ((int)(((byte)(128))))), System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(32)))), ((int)(((byte)(128)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(71)))), ((int)(((byte)(182))))), System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(71)))), ((int)(((byte)(182)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(148)))), ((int)(((byte)(211))))), System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(148)))), ((int)(((byte)(211)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(47)))), ((int)(((byte)(149))))), System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(47)))), ((int)(((byte)(149)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(79)))), ((int)(((byte)(200))))), System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(79)))), ((int)(((byte)(200)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(150)))), ((int)(((byte)(222))))), System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(150)))), ((int)(((byte)(222)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(48)))), ((int)(((byte)(129))))), System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(48)))), ((int)(((byte)(129)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(86)))), ((int)(((byte)(209))))), System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(86)))), ((int)(((byte)(209)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(162)))), ((int)(((byte)(230))))), System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(162)))), ((int)(((byte)(230)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(98)))), ((int)(((byte)(122))))), System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(98)))), ((int)(((byte)(122)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(179)))), ((int)(((byte)(205))))), System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(179)))), ((int)(((byte)(205)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(182)))), ((int)(((byte)(214)))), ((int)(((byte)(228))))), System.Drawing.Color.FromArgb(((int)(((byte)(182)))), ((int)(((byte)(214)))), ((int)(((byte)(228)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(154)))), ((int)(((byte)(71))))), System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(154)))), ((int)(((byte)(71)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(240)))), ((int)(((byte)(119))))), System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(240)))), ((int)(((byte)(119)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(248)))), ((int)(((byte)(185))))), System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(248)))), ((int)(((byte)(185)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(136)))), ((int)(((byte)(5))))), System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(136)))), ((int)(((byte)(5)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(220)))), ((int)(((byte)(9))))), System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(220)))), ((int)(((byte)(9)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(247)))), ((int)(((byte)(118))))), System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(247)))), ((int)(((byte)(118)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(53)))), ((int)(((byte)(2))))), System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(53)))), ((int)(((byte)(2)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(101)))), ((int)(((byte)(3))))), System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(101)))), ((int)(((byte)(3)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(114)))), ((int)(((byte)(4))))), System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(114)))), ((int)(((byte)(4)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(174)))), ((int)(((byte)(88))))), System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(174)))), ((int)(((byte)(88)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(218)))), ((int)(((byte)(177))))), System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(218)))), ((int)(((byte)(177)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(74)))), ((int)(((byte)(61))))), System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(74)))), ((int)(((byte)(61)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(133)))), ((int)(((byte)(111))))), System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(133)))), ((int)(((byte)(111)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(197)))), ((int)(((byte)(170))))), System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(197)))), ((int)(((byte)(170)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(231)))), ((int)(((byte)(220))))), System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(231)))), ((int)(((byte)(220))))))}));
            // This adds the empty top title and the footer. Together with the earlier Clear, the
            // chart ends up with exactly these two titles.
            this.chartControl2.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
            chartTitle3,
            chartTitle4});
            ((System.ComponentModel.ISupportInitialize)(this.xyDiagram2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackedBarSeriesLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackedBarSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineSeriesView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pointSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seriesout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.serieskesit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seriesson15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seriesson30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seriesson45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seriespp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seriesppkesit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineSeriesViewppgecensene)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineSeriesViewkesit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineSeriesViewppkesit)).EndInit();
            // ResumeLayout(false) restores layout without forcing an immediate layout pass. The
            // chart is laid out at the next normal layout, after all the EndInit calls have
            // completed.
            this.chartControl2.ResumeLayout(false);
        }
    }
}
