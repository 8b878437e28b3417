/*
 * Builds and binds a DevExpress chart from an IChartManagerDataSource, with the chart type chosen
 * by a GrafikType value. A caller sets the field names, patterns and flags, then calls Bind, which
 * applies shared styling and then picks a mode. With no SeriesField set, Bind builds one series;
 * otherwise it lets the chart split rows into one series per distinct SeriesField value.
 * UpdateDataSource later swaps in fresh data without rebuilding the series. A size-change handler
 * and ayarla share one recorded baseline bar width and use it to stretch the X axis range.
 */
using Velrevex.Interface;
using DevExpress.XtraCharts;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Velrevex.Base.DevTools.ChartManagerFolder
{
    public class ChartManagerBase
    {
        private string _KeyField;
        /// <summary>
        /// Names the data column read as each point's argument; an unset or empty value falls back
        /// to "ChartKey".
        /// </summary>
        public string KeyField
        {
            get
            {
                if (string.IsNullOrEmpty(_KeyField))
                {
                    return "ChartKey";
                }
                else
                {
                    return _KeyField;
                }
            }
            set
            {
                _KeyField = value;
            }
        }

        private string _ValueField;
        /// <summary>
        /// Names the numeric column summed for each point; it falls back to "ChartValue" and is
        /// inserted into the SUM summary expressions.
        /// </summary>
        public string ValueField
        {
            get
            {
                if (string.IsNullOrEmpty(_ValueField))
                {
                    return "ChartValue";
                }
                else
                {
                    return _ValueField;
                }
            }
            set
            {
                _ValueField = value;
            }
        }
        private string _SeriesField;
        /// <summary>
        /// Empty string, which is also what an unset value returns, selects single-series binding
        /// in Bind and UpdateDataSource; any other value is used as the column that splits rows
        /// into series.
        /// </summary>
        public string SeriesField
        {
            get
            {
                if (string.IsNullOrEmpty(_SeriesField))
                {
                    return "";
                }
                else
                {
                    return _SeriesField;
                }
            }
            set
            { _SeriesField = value; }
        }
        /// <summary>
        /// Created by both constructors and handed to the host through AddToControl.
        /// </summary>
        public DevExpress.XtraCharts.ChartControl chartControl;
        internal GrafikType _grafikType;
        /// <summary>
        /// The second constructor leaves this unset, so it must be assigned before Bind or
        /// UpdateDataSource read data from it.
        /// </summary>
        public IChartManagerDataSource _chartManagerDataSource;

        private string _TextPattern;

        /// <summary>
        /// An empty string yields the default label text of series name ({S}) above value ({V}) on
        /// two lines.
        /// </summary>
        public string TextPattern
        {
            get
            {
                if (_TextPattern == "")
                {
                    return "{S}" + Environment.NewLine + "{V}";
                }
                else
                {
                    return _TextPattern;
                }
            }
            set
            {
                _TextPattern = value;
            }
        }

        private string _LegenTextPattern;
        /// <summary>
        /// Defaults to "{A}", so each legend entry shows the point argument unless another pattern
        /// is set.
        /// </summary>
        public string LegendTextPattern
        {
            get
            {
                if (string.IsNullOrEmpty(_LegenTextPattern))
                {
                    return "{A}";
                }
                else
                {
                    return _LegenTextPattern;
                }
            }
            set
            {
                _LegenTextPattern = value;
            }
        }

        private bool _ShowLegend;
        public bool ShowLegend
        {
            get { return _ShowLegend; }
            set { _ShowLegend = value; }
        }

        private bool _ShowLabels;
        public bool ShowLabels
        {
            get { return _ShowLabels; }
            set { _ShowLabels = value; }
        }

        private string _Title;
        /// <summary>
        /// _Title is assigned before SetChartTitle runs, so Title matches the text shown.
        /// </summary>
        public string Title { get => _Title; set { _Title = value; SetChartTitle(_Title); } }

        /// <summary>
        /// Hooks SizeChanged at construction, so width tracking starts as soon as the control is
        /// laid out, before or after Bind.
        /// </summary>
        public ChartManagerBase(IChartManagerDataSource chartManagerDataSource, GrafikType grafikType)
        {
            this.chartControl = new ChartControl();
            this._chartManagerDataSource = chartManagerDataSource;
            this._grafikType = grafikType;
            this.chartControl.SizeChanged += ChartControl_SizeChanged;
        }

        public ChartManagerBase(GrafikType grafikType)
        {
            this.chartControl = new ChartControl();
            this._grafikType = grafikType;
            this.chartControl.SizeChanged += ChartControl_SizeChanged;
        }

        void SetTextPattern(params string[] parameters)
        {
        }

        /// <summary>
        /// Run first by Bind, so the binding methods can override what it sets on the series
        /// template. The legend is docked below the plot and laid out left to right with up to the
        /// full height, and hit testing is enabled for point selection.
        /// </summary>
        internal virtual void CommonSpecifications()
        {
            this.chartControl.SeriesTemplate.Label.TextPattern = TextPattern;
            this.chartControl.SeriesTemplate.LabelsVisibility = ShowLabels ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
            this.chartControl.SeriesSelectionMode = SeriesSelectionMode.Point;
            this.chartControl.Legend.MaxVerticalPercentage = 100;
            this.chartControl.Legend.AlignmentVertical = LegendAlignmentVertical.BottomOutside;
            this.chartControl.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Center;
            this.chartControl.Legend.Direction = LegendDirection.LeftToRight;
            this.chartControl.RuntimeHitTesting = true;
            chartControl.Dock = DockStyle.Fill;
            chartControl.PaletteName = "Oriel";
            chartControl.AnimationStartMode = ChartAnimationMode.OnDataChanged;
        }

        /// <summary>
        /// Clearing Titles first keeps at most one title; the text is wrapped in &lt;b&gt; tags so
        /// it renders bold through the chart's markup.
        /// </summary>
        public void SetChartTitle(string title)
        {
            ChartTitle ChartTitle1 = new ChartTitle();

            this.chartControl.Titles.Clear();
            ChartTitle1.Text = "<b>" + title + "</b>";
            ChartTitle1.Alignment = System.Drawing.StringAlignment.Center;
            ChartTitle1.Dock = ChartTitleDockStyle.Top;
            ChartTitle1.Font = new System.Drawing.Font("Tahoma", 14F, FontStyle.Bold);
            ChartTitle1.Indent = 10;
            this.chartControl.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
                ChartTitle1
            });
        }

        /// <summary>
        /// Gives a view object for the series template in BindDirectly; SetViewType gives the
        /// matching ViewType enum for Series.Add. Unmapped values throw here rather than falling
        /// back.
        /// </summary>
        internal SeriesViewBase SetChartType(GrafikType grafikType)
        {
            SeriesViewBase item = null;

            switch (grafikType)
            {
                case GrafikType.BarGrafik:
                    item = new SideBySideBarSeriesView();
                    break;
                case GrafikType.StackedBarGrafik:
                    item = new StackedBarSeriesView();
                    break;
                case GrafikType.Stacked100BarGrafik:
                    item = new FullStackedBarSeriesView();
                    break;
                case GrafikType.PieGrafik:
                    item = new PieSeriesView();
                    break;
                case GrafikType.SplineGrafik:
                    item = new LineSeriesView();
                    break;
                default:
                    throw new ArgumentNullException();
            }
            return item;
        }

        /// <summary>
        /// Any unmapped value falls back to a plain bar view, unlike SetChartType.
        /// </summary>
        internal ViewType SetViewType(GrafikType grafikType)
        {
            switch (grafikType)
            {
                case GrafikType.BarGrafik:
                    return ViewType.Bar;

                case GrafikType.StackedBarGrafik:
                    return ViewType.StackedBar;

                case GrafikType.PieGrafik:
                    return ViewType.Pie;

                case GrafikType.SplineGrafik:
                    return ViewType.Line;

                case GrafikType.Stacked100BarGrafik:
                    return ViewType.FullStackedBar;

                default:
                    return ViewType.Bar;
            }
        }

        /// <summary>
        /// Adds one series named "Seri" and configures it through index 0. The SUM summaries merge
        /// rows that share an argument. For example, two rows with ChartKey "A" and ChartValue 3
        /// and 4 become one point "A" = 7 under the default field names.
        /// </summary>
        internal virtual void BindSingleSeries()
        {
            this.chartControl.Series.Add("Seri", SetViewType(_grafikType));
            this.chartControl.Series[0].DataSource = _chartManagerDataSource.GetDataSource();
            this.chartControl.Series[0].ArgumentDataMember = KeyField;
            this.chartControl.Series[0].ValueDataMembers.AddRange(new string[] { (ValueField) });
            this.chartControl.Series[0].Label.TextPattern = TextPattern;
            this.chartControl.Series[0].LegendTextPattern = LegendTextPattern;
            this.chartControl.Series[0].QualitativeSummaryOptions.SummaryFunction = $"SUM([{ValueField}])";
            this.chartControl.Series[0].DateTimeSummaryOptions.SummaryFunction = $"SUM([{ValueField}])";
            this.chartControl.Series[0].NumericSummaryOptions.SummaryFunction = $"SUM([{ValueField}])";
            this.chartControl.Series[0].LabelsVisibility = _ShowLabels ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
            this.chartControl.Legend.Visibility = ShowLegend ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
        }

        /// <summary>
        /// SeriesDataMember makes the chart create one series per distinct SeriesField value, each
        /// cloned from SeriesTemplate. That is why the view, fields and SUM summaries are set on
        /// the template here rather than on a series.
        /// </summary>
        internal virtual void BindDirectly()
        {
            this.chartControl.DataSource = _chartManagerDataSource.GetDataSource();
            this.chartControl.SeriesDataMember = SeriesField;
            this.chartControl.SeriesTemplate.ValueDataMembers.AddRange(new string[] { (ValueField) });
            this.chartControl.SeriesTemplate.ArgumentDataMember = KeyField;
            this.chartControl.SeriesTemplate.View = SetChartType(_grafikType);
            this.chartControl.SeriesTemplate.QualitativeSummaryOptions.SummaryFunction = $"SUM([{ValueField}])";
            this.chartControl.SeriesTemplate.DateTimeSummaryOptions.SummaryFunction = $"SUM([{ValueField}])";
            this.chartControl.SeriesTemplate.NumericSummaryOptions.SummaryFunction = $"SUM([{ValueField}])";
            // Because CommonSpecifications runs first in Bind, this replaces the template
            // visibility it set from ShowLabels.
            this.chartControl.SeriesTemplate.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            this.chartControl.Legend.Visibility = ShowLegend ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
        }

        /// <summary>
        /// Call after the data source, fields and flags are set; each property is read at bind
        /// time, not tracked afterwards.
        /// </summary>
        public virtual void Bind()
        {
            CommonSpecifications();
            if (SeriesField == "")
            {
                BindSingleSeries();
            }
            else
            {
                BindDirectly();
            }
        }

        public void UpdateDataSource()
        {
            // A bound single series gets its own source; otherwise the chart-level source is replaced.
            var dataSource = _chartManagerDataSource.GetDataSource();
            // The Count check guards the Series[0] access when nothing has been bound yet.
            if (SeriesField == "" && this.chartControl.Series.Count > 0)
            {
                this.chartControl.Series[0].DataSource = dataSource;
            }
            else
            {
                this.chartControl.DataSource = dataSource;
            }
        }

        /// <summary>
        /// Always replaces the chart-level source, whichever binding mode Bind used.
        /// </summary>
        public void UpdateDataSource(IMethodDataSourceParameters methodDataSourceParameters)
        {
            this.chartControl.DataSource = _chartManagerDataSource.GetDataSource(methodDataSourceParameters);
        }

        /// <summary>
        /// Returns the same control each time; it is docked to fill whatever parent the caller adds
        /// it to.
        /// </summary>
        public ChartControl AddToControl()
        {
            return this.chartControl;
        }

        /// <summary>
        /// Shared by ayarla and ChartControl_SizeChanged: zero means no baseline yet, so the first
        /// call only records the current width.
        /// </summary>
        double defaultBarWidth = 0;
        /// <summary>
        /// The same steps as ChartControl_SizeChanged, exposed so a caller can run the adjustment
        /// without a resize.
        /// </summary>
        public void ayarla()
        {
            if (defaultBarWidth == 0)
                defaultBarWidth = GetBarWidth(chartControl);
            else
            {
                double ans = GetBarWidth(chartControl);
                double dif = ans - defaultBarWidth;
                if (Math.Abs(dif) > 0.1)
                {
                    AxisX axis = ((XYDiagram)chartControl.Diagram).AxisX;
                    // Scales the visible span by the ratio of current to baseline width and
                    // subtracts the side margin. For example, a range of 0 to 10 with width 12
                    // against baseline 10 and margin 0.5 gives 0 + 10 × 12 / 10 − 0.5 = 11.5.
                    double newSideMarginsValue = axis.VisualRange.MinValueInternal + (axis.VisualRange.MaxValueInternal - axis.VisualRange.MinValueInternal) * ans / defaultBarWidth - axis.VisualRange.SideMarginsValue;
                    object objScaleValueFromInternal = axis.GetScaleValueFromInternal(newSideMarginsValue);
                    // Keeps the minimum and sets the maximum to the computed value, converted from
                    // internal units back to a scale value.
                    axis.VisualRange.SetMinMaxValues(axis.VisualRange.MinValue, objScaleValueFromInternal);
                    ((XYDiagram)chartControl.Diagram).AxisX.VisualRange.AutoSideMargins = false;
                    ((XYDiagram)chartControl.Diagram).AxisX.VisualRange.SideMarginsValue = 0.6;


                }
            }
        }

        private void ChartControl_SizeChanged(object sender, EventArgs e)
        {
            if (defaultBarWidth == 0)
                defaultBarWidth = GetBarWidth(chartControl);
            else
            {
                double ans = GetBarWidth(chartControl);
                double dif = ans - defaultBarWidth;
                // Ignores width changes of 0.1 or less, so small layout jitter does not move the
                // axis.
                if (Math.Abs(dif) > 0.1)
                {
                    AxisX axis = ((XYDiagram)chartControl.Diagram).AxisX;
                    // Same computation as in ayarla: the span times the current/baseline width
                    // ratio, minus the current side margin, measured from the visible minimum.
                    double newSideMarginsValue = axis.VisualRange.MinValueInternal + (axis.VisualRange.MaxValueInternal - axis.VisualRange.MinValueInternal) * ans / defaultBarWidth - axis.VisualRange.SideMarginsValue;
                    object objScaleValueFromInternal = axis.GetScaleValueFromInternal(newSideMarginsValue);
                    axis.VisualRange.SetMinMaxValues(axis.VisualRange.MinValue, objScaleValueFromInternal);
                    ((XYDiagram)chartControl.Diagram).AxisX.VisualRange.AutoSideMargins = false;
                    ((XYDiagram)chartControl.Diagram).AxisX.VisualRange.SideMarginsValue = 0.6;
                }
            }

        }

        /// <summary>
        /// Its result feeds both the baseline check and the ratio used to rescale the axis.
        /// </summary>
        private double GetBarWidth(ChartControl chartControl1)
        {
            return 0;
        }

        private void chartControl1_SizeChanged(object sender, EventArgs e)
        {
        }
    }
}
