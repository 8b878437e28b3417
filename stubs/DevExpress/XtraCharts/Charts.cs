// Stand-in for the DevExpress WinForms suite (DevExpress.XtraCharts): the chart's series, views, axes and titles keep their settings;
// a series reads its points from its DataSource (else its chart's); ChartDrawing.cs paints them, dates in their order.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public enum ScaleType { Auto, Qualitative, Numerical, DateTime, TimeSpan }
    public enum DashStyle { Empty, Solid, Dash, Dot, DashDot, DashDotDot }
    public enum ChartTitleDockStyle { Top, Bottom }
    public enum ChartAnimationMode { OnLoad, OnDataChanged }
    public enum ElementSelectionMode { None, Single, Multiple }
    public enum SeriesSelectionMode { Series, Point }
    public enum FillMode { Empty, Solid, Gradient, Hatch }
    public enum LegendAlignmentHorizontal { Left, LeftOutside, Center, Right }
    public enum LegendAlignmentVertical { Top, TopOutside, Center, Bottom, BottomOutside }
    public enum LegendDirection { TopToBottom, BottomToTop, LeftToRight }
    public enum LegendMarkerMode { None, Marker, CheckBox }
    public enum PaletteScaleMode { Repeat, Extrapolate, Fixed }
    public enum ResolveOverlappingMode { None, Default, HideOverlapped }
    public enum BarSeriesLabelPosition { Auto, Center, Top, TopInside, BottomInside, InsideEnd, InsideStart, InsideBase }
    public enum SortingMode { None, Ascending, Descending }
    public enum SeriesPointKey { Argument, Value_1, Value_2 }
    public enum TopNMode { Count, ThresholdValue, ThresholdPercent }

    public class ChartElement : ISupportInitialize { public object Tag { get; set; } public void BeginInit() { } public void EndInit() { } }

    public class BorderBase { public DefaultBoolean Visibility { get; set; } public Color Color { get; set; } public int Thickness { get; set; } = 1; }
    public class FillStyle2D { public FillMode FillMode { get; set; } }
    public class RectangleFillStyle : FillStyle2D { }
    public class LineStyle { public DashStyle DashStyle { get; set; } public int Thickness { get; set; } = 1; }

    public class Title : ChartElement
    {
        public string Text { get; set; } = "";
        public DefaultBoolean Visibility { get; set; }
        public Font Font { get; set; }
        public Color TextColor { get; set; }
        public StringAlignment Alignment { get; set; }
    }

    public class ChartTitle : Title
    {
        public ChartTitleDockStyle Dock { get; set; }
        public int Indent { get; set; }
    }

    public class ChartTitleCollection : Collection<ChartTitle>
    {
        public void AddRange(ChartTitle[] titles) { foreach (var t in titles) Add(t); }
    }

    public class AxisTitle : Title { }
    public class AxisLabel { public string TextPattern { get; set; } = ""; public int Angle { get; set; } public Font Font { get; set; } }
    public class TickmarksBase { public bool MinorVisible { get; set; } = true; }

    public class Range
    {
        /// <summary>The range ends as numbers (dates as OLE dates), for code that computes with them.</summary>
        public double MinValueInternal => ToInternal(MinValue);
        public double MaxValueInternal => ToInternal(MaxValue);
        internal static double ToInternal(object v) => v is DateTime d ? d.ToOADate() : v == null ? 0 : Convert.ToDouble(v);
        public bool Auto { get; set; } = true;
        public bool AutoSideMargins { get; set; } = true;
        public double SideMarginsValue { get; set; }
        public object MinValue { get; set; }
        public object MaxValue { get; set; }
        public void SetMinMaxValues(object min, object max) { MinValue = min; MaxValue = max; }
    }

    public class ScaleOptions { }
    public enum DateTimeMeasureUnit { Millisecond }
    public enum DateTimeGridAlignment { Millisecond }

    public class AxisBase : ChartElement
    {
        public Range WholeRange { get; } = new Range();
        public Range VisualRange { get; } = new Range();
        public AxisLabel Label { get; } = new AxisLabel();
        public TickmarksBase Tickmarks { get; } = new TickmarksBase();
        public string Name { get; set; } = "";
        public GridLines GridLines { get; } = new GridLines();
        public ConstantLineCollection ConstantLines { get; } = new ConstantLineCollection();
        public AutoScaleBreaks AutoScaleBreaks { get; } = new AutoScaleBreaks();
        /// <summary>A number of the axis scale back as a value (a date when the range holds dates).</summary>
        public object GetScaleValueFromInternal(double value) => WholeRange.MinValue is DateTime || VisualRange.MinValue is DateTime ? (object)DateTime.FromOADate(value) : value;
    }
    public class GridLines { public bool MinorVisible { get; set; } public Color Color { get; set; } }
    public class AutoScaleBreaks { public bool Enabled { get; set; } }
    public class ConstantLine : ChartElement
    {
        public ConstantLine() { }
        public ConstantLine(string name) { Name = name; }
        public ConstantLine(string name, object axisValue) : this(name) { AxisValue = axisValue; }
        public string Name { get; set; } = "";
        public object AxisValue { get; set; }
        public bool Visible { get; set; } = true;
        public Color Color { get; set; }
        public LineStyle LineStyle { get; } = new LineStyle();
    }
    public class ConstantLineCollection : Collection<ConstantLine> { public void AddRange(ConstantLine[] lines) { foreach (var l in lines) Add(l); } }

    public class Axis2D : AxisBase
    {
        public AxisTitle Title { get; } = new AxisTitle();
        public string VisibleInPanesSerializable { get; set; } = "";
    }
    public class Axis : Axis2D { }
    public class AxisX : Axis { }
    public class AxisY : Axis { }
    public class SecondaryAxisY : AxisY { public SecondaryAxisY() { } public SecondaryAxisY(string name) { Name = name; } }
    public class SecondaryAxisYCollection : Collection<SecondaryAxisY> { public void AddRange(SecondaryAxisY[] a) { foreach (var x in a) Add(x); } }

    public class TotalLabel { public string TextPattern { get; set; } = ""; public bool Visible { get; set; } }
    public class XYDiagramPaneBase : ChartElement { public TotalLabel StackedBarTotalLabel { get; } = new TotalLabel(); public Color BackColor { get; set; } public string Name { get; set; } }
    public class XYDiagramDefaultPane : XYDiagramPaneBase { }
    public class ScrollingOptions { public bool UseMouse { get; set; } = true; }
    public class ZoomingOptions { }

    public class Diagram : ChartElement { }
    public class XYDiagram2D : Diagram
    {
        public AxisX AxisX { get; } = new AxisX();
        public AxisY AxisY { get; } = new AxisY();
        public XYDiagramDefaultPane DefaultPane { get; } = new XYDiagramDefaultPane();
        public ScrollingOptions ScrollingOptions { get; } = new ScrollingOptions();
        public ZoomingOptions ZoomingOptions { get; } = new ZoomingOptions();
        public bool EnableAxisXScrolling { get; set; }
        public bool EnableAxisXZooming { get; set; }
        public bool EnableAxisYScrolling { get; set; }
        public bool EnableAxisYZooming { get; set; }
        public bool Rotated { get; set; }
    }
    public class XYDiagram : XYDiagram2D
    {
        public SecondaryAxisYCollection SecondaryAxesY { get; } = new SecondaryAxisYCollection();
        public DiagramCoordinates PointToDiagram(Point p) => new DiagramCoordinates();
    }
    public class SimpleDiagram : Diagram { }
    public class DiagramCoordinates { public object NumericalArgument => null; public DateTime DateTimeArgument => DateTime.MinValue; public string QualitativeArgument => ""; public bool IsEmpty => true; public AxisBase AxisX => null; public AxisBase AxisY => null; }

    public class SeriesLabelBase : ChartElement
    {
        public string TextPattern { get; set; } = "";
        public ResolveOverlappingMode ResolveOverlappingMode { get; set; }
        public BorderBase Border { get; } = new BorderBase();
        public RectangleFillStyle FillStyle { get; } = new RectangleFillStyle();
        public Color TextColor { get; set; }
        public Font Font { get; set; }
        public Color BackColor { get; set; }
    }
    public class BarSeriesLabel : SeriesLabelBase { public BarSeriesLabelPosition Position { get; set; } public bool ShowForZeroValues { get; set; } }
    public class SideBySideBarSeriesLabel : BarSeriesLabel { }
    public class StackedBarSeriesLabel : BarSeriesLabel { }
    public class PointSeriesLabel : SeriesLabelBase { public int Angle { get; set; } }
    public class PieSeriesLabel : SeriesLabelBase { public PieSeriesLabelPosition Position { get; set; } }
    public enum PieSeriesLabelPosition { Inside, Outside, TwoColumns, Radial, Tangent }

    public class SeriesViewBase : ChartElement
    {
        public Color Color { get; set; }
        public bool ColorEach { get; set; }
        public FillStyle2D FillStyle { get; } = new FillStyle2D();
    }
    public class XYDiagramSeriesViewBase : SeriesViewBase { public AxisX AxisX { get; set; } public AxisY AxisY { get; set; } }
    public class LineSeriesView : XYDiagramSeriesViewBase { public LineStyle LineStyle { get; } = new LineStyle(); public DefaultBoolean MarkerVisibility { get; set; } public MarkerOptions LineMarkerOptions { get; } = new MarkerOptions(); }
    public class MarkerOptions { public int Size { get; set; } = 10; public Color Color { get; set; } public MarkerKind Kind { get; set; } }
    public enum MarkerKind { Square, Diamond, Triangle, InvertedTriangle, Circle, Plus, Cross, Star, Pentagon, Hexagon }
    public class SplineSeriesView : LineSeriesView { }
    public class PointSeriesView : XYDiagramSeriesViewBase { }
    public class BarSeriesView : XYDiagramSeriesViewBase { public double BarWidth { get; set; } = 0.6; }
    public class SideBySideBarSeriesView : BarSeriesView { }
    public class StackedBarSeriesView : BarSeriesView { }
    public class FullStackedBarSeriesView : BarSeriesView { }
    public class AreaSeriesView : XYDiagramSeriesViewBase { }
    public class PieSeriesView : SeriesViewBase { }
    public class DoughnutSeriesView : PieSeriesView { }

    public class TopNOptions { public bool Enabled { get; set; } public int Count { get; set; } = 5; public string OthersArgument { get; set; } = ""; public TopNMode Mode { get; set; } public bool ShowOthers { get; set; } = true; public double ThresholdValue { get; set; } public double ThresholdPercent { get; set; } }
    public class SummaryOptions { public string SummaryFunction { get; set; } = ""; }

    public class SeriesPoint
    {
        public SeriesPoint() { }
        public SeriesPoint(object argument, params double[] values) { Argument = argument?.ToString(); ArgumentValue = argument; Values = values; }
        public SeriesPoint(object argument, params object[] values) { Argument = argument?.ToString(); ArgumentValue = argument; Values = values.Select(v => v == null || v is DBNull ? 0d : Convert.ToDouble(v)).ToArray(); }
        /// <summary>The argument as given: dates are drawn in their order along the axis.</summary>
        internal object ArgumentValue;
        public string Argument { get; set; }
        public double[] Values { get; set; } = new double[0];
        public object Tag { get; set; }
        public Color Color { get; set; }
    }
    public class SeriesPointCollection : Collection<SeriesPoint> { public void AddRange(SeriesPoint[] points) { foreach (var p in points) Add(p); } }

    public class ValueDataMemberCollection : List<string>
    {
        public void AddRange(string[] members) => base.AddRange(members);
        /// <summary>A series has a slot for each of its view's values: setting the first one (the code's ValueDataMembers[0] = ...) fills it.</summary>
        public new string this[int index] { get => base[index]; set { while (Count <= index) Add(""); base[index] = value; } }
    }

    public class SeriesBase : ChartElement
    {
        private object dataSource;
        internal Control Chart;
        /// <summary>A new data source repaints the chart that shows the series.</summary>
        public object DataSource { get => dataSource; set { dataSource = value; Chart?.Invalidate(); } }
        public string ArgumentDataMember { get; set; } = "";
        public ValueDataMemberCollection ValueDataMembers { get; } = new ValueDataMemberCollection();
        public string ValueDataMembersSerializable { get => string.Join(";", ValueDataMembers); set { ValueDataMembers.Clear(); if (value != null) ValueDataMembers.AddRange(value.Split(';')); } }
        public ScaleType ArgumentScaleType { get; set; }
        public ScaleType ValueScaleType { get; set; }
        public DefaultBoolean LabelsVisibility { get; set; }
        private SeriesViewBase view = new SideBySideBarSeriesView();
        private SeriesLabelBase label;
        /// <summary>Setting a view gives the series a label of that view's kind (a pie's label for a pie...).</summary>
        public SeriesViewBase View { get => view; set { view = value; label = null; } }
        public SeriesLabelBase Label { get => label ?? (label = LabelOf(view)); set => label = value; }
        private static SeriesLabelBase LabelOf(SeriesViewBase v) =>
            v is PieSeriesView ? new PieSeriesLabel()
            : v is StackedBarSeriesView || v is FullStackedBarSeriesView ? new StackedBarSeriesLabel()
            : v is SideBySideBarSeriesView ? new SideBySideBarSeriesLabel()
            : v is BarSeriesView ? new BarSeriesLabel()
            : v is PointSeriesView || v is LineSeriesView || v is AreaSeriesView ? (SeriesLabelBase)new PointSeriesLabel()
            : new SeriesLabelBase();
        internal static SeriesViewBase ViewOf(ViewType type)
        {
            switch (type)
            {
                case ViewType.Pie: return new PieSeriesView();
                case ViewType.Doughnut: return new DoughnutSeriesView();
                case ViewType.StackedBar: case ViewType.SideBySideStackedBar: return new StackedBarSeriesView();
                case ViewType.FullStackedBar: return new FullStackedBarSeriesView();
                case ViewType.Line: return new LineSeriesView();
                case ViewType.Spline: return new SplineSeriesView();
                case ViewType.Point: return new PointSeriesView();
                case ViewType.Area: case ViewType.StackedArea: return new AreaSeriesView();
                default: return new SideBySideBarSeriesView();
            }
        }
        public bool CheckableInLegend { get; set; }
        public bool CheckedInLegend { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool ShowInLegend { get; set; } = true;
        public string CrosshairLabelPattern { get; set; } = "";
        public string LegendTextPattern { get; set; } = "";
        public SortingMode SeriesPointsSorting { get; set; }
        public SeriesPointKey SeriesPointsSortingKey { get; set; }
        public TopNOptions TopNOptions { get; } = new TopNOptions();
        public string SeriesDataMember { get; set; } = "";
        public object SeriesColorizer { get; set; }
        public SummaryOptions NumericSummaryOptions { get; } = new SummaryOptions();
        public SummaryOptions DateTimeSummaryOptions { get; } = new SummaryOptions();
        public SummaryOptions QualitativeSummaryOptions { get; } = new SummaryOptions();
    }

    public class Series : SeriesBase
    {
        private readonly SeriesPointCollection points = new SeriesPointCollection();
        public Series() { }
        public Series(string name, ViewType viewType) { Name = name; View = ViewOf(viewType); }
        public string Name { get; set; } = "";
        /// <summary>
        /// The points: those added, else one per row of DataSource, or of its chart's when it has none (ArgumentDataMember,
        /// ValueDataMembers); rows without those members give none.
        /// </summary>
        public SeriesPointCollection Points
        {
            get
            {
                var source = DataSource ?? (Chart as ChartControl)?.DataSource;
                if (points.Count > 0 || source == null) return points;
                var result = new SeriesPointCollection();
                var rows = XtraEditors.EditValueHelper.GetList(source);
                if (rows.Count == 0 || !new[] { ArgumentDataMember }.Concat(ValueDataMembers).All(m => HasMember(rows[0], m))) return result;
                foreach (var row in rows)
                    result.Add(new SeriesPoint(XtraEditors.EditValueHelper.GetValue(row, ArgumentDataMember), ValueDataMembers.Select(m => XtraEditors.EditValueHelper.GetValue(row, m)).ToArray()));
                return result;
            }
        }
        public void Add(SeriesPoint point) => points.Add(point);
        private static bool HasMember(object row, string member) =>
            string.IsNullOrEmpty(member) || TypeDescriptor.GetProperties(row).Find(member, true) != null || TypeDescriptor.GetProperties(row).Find(member.Split('.')[0], true) != null;
    }
    public enum ViewType { Bar, StackedBar, FullStackedBar, SideBySideStackedBar, Pie, Doughnut, Line, Spline, Point, Area, StackedArea }

    public class SeriesCollection : Collection<Series>
    {
        private readonly Control chart;
        public SeriesCollection() { }
        internal SeriesCollection(Control chart) { this.chart = chart; }
        protected override void InsertItem(int index, Series item) { item.Chart = chart; base.InsertItem(index, item); chart?.Invalidate(); }
        public Series Add(string name, ViewType viewType) { var s = new Series(name, viewType); Add(s); return s; }
        public void AddRange(Series[] series) { foreach (var s in series) Add(s); }
        public Series this[string name] { get { foreach (var s in this) if (s.Name == name) return s; return null; } }
        /// <summary>Past the series added: those the chart binds from its SeriesTemplate (ChartControl.BoundSeries).</summary>
        public new Series this[int index] { get => index < Count ? base[index] : ((ChartControl)chart).BoundSeries()[index - Count]; set => base[index] = value; }
    }

    public class Legend : ChartElement
    {
        public DefaultBoolean Visibility { get; set; }
        public bool Visible { get => Visibility != DefaultBoolean.False; set => Visibility = value ? DefaultBoolean.True : DefaultBoolean.False; }
        public LegendAlignmentHorizontal AlignmentHorizontal { get; set; }
        public LegendAlignmentVertical AlignmentVertical { get; set; }
        public LegendDirection Direction { get; set; }
        public LegendMarkerMode MarkerMode { get; set; }
        public double MaxVerticalPercentage { get; set; } = 100;
        public string Name { get; set; } = "";
        public Font Font { get; set; }
    }

    public class PaletteEntry { public PaletteEntry(Color color, Color color2) { Color = color; Color2 = color2; } public PaletteEntry(Color color) : this(color, color) { } public Color Color { get; } public Color Color2 { get; } }
    public class Palette : List<PaletteEntry>
    {
        public Palette(string name) { Name = name; }
        public Palette(string name, PaletteScaleMode scaleMode) : this(name) { ScaleMode = scaleMode; }
        public Palette(string name, PaletteScaleMode scaleMode, PaletteEntry[] entries) : this(name, scaleMode) { AddRange(entries); }
        public string Name { get; }
        public PaletteScaleMode ScaleMode { get; set; }
    }
    public class PaletteRepository : Dictionary<string, Palette> { public void Add(string name, Palette palette) { this[name] = palette; } }

    public class CrosshairLabelTextOptions { public Font Font { get; set; } }
    public class CrosshairOptions { public string GroupHeaderPattern { get; set; } = ""; public CrosshairLabelTextOptions CrosshairLabelTextOptions { get; } = new CrosshairLabelTextOptions(); }
    public class ChartOptionsPrint { public Printing.PrintSizeMode SizeMode { get; set; } }
    public class PivotGridDataSourceOptions { public bool RetrieveDataByColumns { get; set; } = true; }
    public class ChartBorderOptions : BorderBase { }
    public class ChartEmptyTextOptions { }

    public class HotTrackEventArgs : EventArgs
    {
        public HotTrackEventArgs(object obj, object additionalObject) { Object = obj; AdditionalObject = additionalObject; }
        public ChartHitInfo HitInfo { get; set; } = new ChartHitInfo();
        public object Object { get; }
        public object AdditionalObject { get; }
        public bool Cancel { get; set; }
    }
    public delegate void HotTrackEventHandler(object sender, HotTrackEventArgs e);

    public class CustomDrawSeriesPointEventArgs : EventArgs
    {
        public Series Series { get; set; }
        public SeriesPoint SeriesPoint { get; set; }
        public string LabelText { get; set; }
        public SeriesViewBase SeriesDrawOptions { get; set; }
        public double PercentValue { get; set; }
    }
    public delegate void CustomDrawSeriesPointEventHandler(object sender, CustomDrawSeriesPointEventArgs e);

    public class SelectedItemsChangedEventArgs : EventArgs
    {
        public SelectedItemsChangedEventArgs(IList<object> newItems, IList<object> oldItems) { NewItems = newItems; OldItems = oldItems; }
        public IList<object> NewItems { get; }
        public IList<object> OldItems { get; }
    }
    public delegate void SelectedItemsChangedEventHandler(object sender, SelectedItemsChangedEventArgs e);

    public class CustomPaintEventArgs : EventArgs
    {
        public CustomPaintEventArgs(Graphics graphics, Rectangle bounds) { Graphics = graphics; Bounds = bounds; }
        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
    }
    public delegate void CustomPaintEventHandler(object sender, CustomPaintEventArgs e);
    public class DXCustomPaintEventArgs : CustomPaintEventArgs
    {
        public DXCustomPaintEventArgs(Graphics graphics, Rectangle bounds) : base(graphics, bounds) { Cache = new DevExpress.Utils.Drawing.GraphicsCache(graphics); }
        public DevExpress.Utils.Drawing.GraphicsCache Cache { get; }
    }

    public class ChartHitInfo
    {
        public Series Series { get; set; }
        public SeriesPoint SeriesPoint { get; set; }
        public bool InSeries => Series != null;
        public bool InSeriesPoint => SeriesPoint != null;
    }

    /// <summary>A chart: series, diagram, legend and titles; with DataSource and SeriesTemplate a series per SeriesDataMember value.</summary>
    public partial class ChartControl : Control, ISupportInitialize
    {
        private Diagram diagram = new XYDiagram();
        private object dataSource;
        public object DataSource { get => dataSource; set { dataSource = value; Invalidate(); } }
        public string SeriesDataMember { get; set; } = "";
        public SeriesBase SeriesTemplate { get; } = new SeriesBase();
        public SeriesCollection Series { get; }
        public Series[] SeriesSerializable { get => Series.ToArray(); set { Series.Clear(); if (value != null) Series.AddRange(value); } }
        public Diagram Diagram { get => diagram; set => diagram = value; }
        public Legend Legend { get; } = new Legend();
        public ChartTitleCollection Titles { get; } = new ChartTitleCollection();
        public string PaletteName { get; set; } = "";
        public PaletteRepository PaletteRepository { get; } = new PaletteRepository();
        public ChartAnimationMode AnimationStartMode { get; set; }
        public ChartOptionsPrint OptionsPrint { get; } = new ChartOptionsPrint();
        public ElementSelectionMode SelectionMode { get; set; }
        public SeriesSelectionMode SeriesSelectionMode { get; set; }
        public CrosshairOptions CrosshairOptions { get; } = new CrosshairOptions();
        public DefaultBoolean CrosshairEnabled { get; set; }
        public bool RuntimeHitTesting { get; set; }
        public PivotGridDataSourceOptions PivotGridDataSourceOptions { get; } = new PivotGridDataSourceOptions();
        public ChartBorderOptions BorderOptions { get; } = new ChartBorderOptions();
        public int PaletteBaseColorNumber { get; set; }
        public event SelectedItemsChangedEventHandler SelectedItemsChanged;
        public event CustomPaintEventHandler CustomPaint;
        public event HotTrackEventHandler ObjectSelected;
        public event HotTrackEventHandler ObjectHotTracked;
        public event CustomDrawSeriesPointEventHandler CustomDrawSeriesPoint;
        public event EventHandler BoundDataChanged;
        public ChartHitInfo CalcHitInfo(Point p) => new ChartHitInfo();
        public ChartHitInfo CalcHitInfo(int x, int y) => new ChartHitInfo();
        public ChartHitInfo CalcHitInfo(Point p, bool useCache) => new ChartHitInfo();
        public void RefreshData() { Invalidate(); BoundDataChanged?.Invoke(this, EventArgs.Empty); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraCharts.Printing
{
    public enum PrintSizeMode { None, Stretch }
}
