/*
 * Binds DevExpress charts to data from a delegate, a DataTable or a pivot grid, with small holder
 * types for chart rows and lookup parameters. ChartManager owns one ChartControl, created in its
 * constructor. One of the Bind methods applies the template, view, title, labels and data source,
 * and AddToControl or CreateChart returns that same control for hosting. BaseSource and
 * MethodParameters must be set before CreateChart, Bind or Update, because those call the delegate
 * directly. The IChartManagerDataSource classes wrap a table, list, pivot grid or delegate behind
 * a common GetDataSource call.
 */
using Velrevex.Interface;
using DevExpress.XtraCharts;
using DevExpress.XtraPivotGrid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Velrevex.Base.DevTools.ChartManagerFolder
{
    public class ChartModel
    {
        public string Series { get; set; }
        public string ChartKey { get; set; }
        public double ChartValue { get; set; }
        public Double OldChartValue { get; set; }

        public ChartModel()
        {

        }
        /// <summary>
        /// A value of (Double)Int32.MaxValue marks "no old value given", and OldChartValue then
        /// copies value. For example, new ChartModel("A", "Jan", 5) gets OldChartValue 5, while
        /// passing 3 as oldvalue keeps 3. Passing 2147483647 explicitly is treated the same as
        /// passing nothing.
        /// </summary>
        public ChartModel(string series, string key, double value, double oldvalue = (Double)Int32.MaxValue)
        {
            this.Series = series;
            this.ChartKey = key;
            this.ChartValue = value;
            this.OldChartValue = oldvalue == (Double)Int32.MaxValue ? value : oldvalue;
        }
    }

    /// <summary>
    /// Holds ChartModel rows in a BindingList, so a bound consumer sees additions as list-change
    /// notifications.
    /// </summary>
    public class ChartList
    {
        BindingList<ChartModel> _chartModelList;
        public ChartList()
        {
            _chartModelList = new BindingList<ChartModel>();
        }
        public void AddSingleModel(ChartModel chartModel)
        {
            _chartModelList.Add(chartModel);
        }
        /// <summary>
        /// Replaces the held list with the caller's instance rather than appending to it. Later
        /// AddSingleModel calls then add to the caller's list, and the caller's own edits are seen
        /// here.
        /// </summary>
        public void AddList(BindingList<ChartModel> chartModelList)
        {
            this._chartModelList = chartModelList;
        }
    }

    /// <summary>
    /// Carries named arguments for the BaseSource delegate. The one-entry constructor relies on
    /// Dictionary.Add, so further adds with the same key throw.
    /// </summary>
    public class BaseSourceParameter
    {
        public Dictionary<string, object> parameters;

        public BaseSourceParameter()
        {
            parameters = new Dictionary<string, object>();
        }
        public BaseSourceParameter(string key, object value)
        {
            parameters = new Dictionary<string, object>();
            parameters.Add(key, value);
        }
    }

    public class ChartManager
    {
        ChartControl _chartControl;

        /// <summary>
        /// Supplies chart rows. CreateChart and Bind pass it MethodParameters, and Update passes
        /// its own argument. If it is unset, those calls throw NullReferenceException.
        /// </summary>
        public Func<BaseSourceParameter, BindingList<object>> BaseSource;

        string _SeriesFieldName;

        string _KeyFieldName;

        string _ValueFieldName;

        /// <summary>
        /// A null or empty name falls back to "Series". The three fallbacks match ChartModel's
        /// property names, so ChartModel rows bind without setting any field name.
        /// </summary>
        public string SeriesFieldName
        {
            get
            {
                if (string.IsNullOrEmpty(_SeriesFieldName))
                {
                    return "Series";
                }
                else
                {
                    return _SeriesFieldName;
                }
            }
            set
            {
                _SeriesFieldName = value;
            }
        }

        public string KeyFieldName
        {
            get
            {
                if (string.IsNullOrEmpty(_KeyFieldName))
                {
                    return "ChartKey";
                }
                else
                {
                    return _KeyFieldName;
                }
            }
            set
            {
                _KeyFieldName = value;
            }
        }

        public string ValueFieldName
        {
            get
            {
                if (string.IsNullOrEmpty(_ValueFieldName))
                {
                    return "ChartValue";
                }
                else
                {
                    return _ValueFieldName;
                }
            }
            set
            {
                _ValueFieldName = value;
            }
        }

        public BindingList<ChartModel> chartModels;

        public BaseSourceParameter MethodParameters;


        /// <summary>
        /// Read only by BindDataTable, so it must be assigned before that call.
        /// </summary>
        public DataTable dataTable;

        /// <summary>
        /// Read only by BindDataGridView, which uses the pivot grid itself as the chart's data
        /// source.
        /// </summary>
        public PivotGridControl pivotGridControl;

        DevExpress.XtraCharts.SeriesLabelBase seriesLabelBase;

        public GrafikType GrafikType
        {
            set
            {
                switch (value)
                {
                    case GrafikType.Pie:
                        break;
                    case GrafikType.Bar:
                        break;
                    case GrafikType.Line:
                        break;
                    case GrafikType.StackedBar:
                        break;
                }
            }
        }

        void SeriesLabelDefaultSet(SeriesLabelBase seriesLabelBase)
        {
            seriesLabelBase.ResolveOverlappingMode = ResolveOverlappingMode.HideOverlapped;
        }
        void BarSeriesLabel()
        {
            SeriesLabelDefaultSet(seriesLabelBase);
            this.seriesLabelBase = _chartControl.SeriesTemplate.Label;
            (this.seriesLabelBase as DevExpress.XtraCharts.BarSeriesLabel).Position = BarSeriesLabelPosition.Top;
            (this.seriesLabelBase as DevExpress.XtraCharts.BarSeriesLabel).ShowForZeroValues = true;
        }
        void LineSeriesLabel()
        {

        }
        void PieSeriesLabel()
        {

        }
        void StackedBarSeriesLabel()
        {

        }


        public string TitleText { get; set; }
        public string TextArgument { get; set; }

        GrafikType _GrafikType = GrafikType.Bar;

        SideBySideBarSeriesLabel stackedBarSeriesLabel2 = new SideBySideBarSeriesLabel();

        /// <summary>
        /// Only the control is created here; layout, series template and data come later from one
        /// of the Bind methods.
        /// </summary>
        public ChartManager()
        {
            _chartControl = new ChartControl();
        }


        /// <summary>
        /// Applies the shared setup used by Bind and BindDataTable. The series, argument and value
        /// members come from the field-name properties, so those must be set before this runs.
        /// Point selection and runtime hit testing are enabled so that clicks raise ObjectSelected.
        /// </summary>
        void AddSpecifications()
        {

            _chartControl.RuntimeHitTesting = true;
            _chartControl.SeriesTemplate.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            _chartControl.SeriesSelectionMode = SeriesSelectionMode.Point;
            _chartControl.ObjectSelected += _chartControl_ObjectSelected;
            this._chartControl.SeriesTemplate.Label.TextPattern = "{V}";

            _chartControl.SeriesDataMember = SeriesFieldName;
            _chartControl.SeriesTemplate.ArgumentDataMember = KeyFieldName;
            _chartControl.SeriesTemplate.ValueDataMembers.AddRange(new string[] { ValueFieldName });
            // A default bar view, which the callers then overwrite with the view they are given.
            _chartControl.SeriesTemplate.View = new SideBySideBarSeriesView();
            _chartControl.Dock = DockStyle.Fill;
            this._chartControl.Legend.MaxVerticalPercentage = 100;
            this._chartControl.Legend.AlignmentVertical = LegendAlignmentVertical.BottomOutside;
            this._chartControl.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Center;
            this._chartControl.Legend.Direction = LegendDirection.LeftToRight;
            this._chartControl.SeriesTemplate.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            this._chartControl.PaletteBaseColorNumber = 4;
            this._chartControl.AnimationStartMode = ChartAnimationMode.OnDataChanged;
        }

        /// <summary>
        /// Only fetches data through BaseSource with the current MethodParameters and returns the
        /// control. Series template and labels stay as set by whatever configured the control
        /// before.
        /// </summary>
        public ChartControl CreateChart()
        {
            this._chartControl.DataSource = this.BaseSource(MethodParameters);
            return this._chartControl;
        }



        /// <summary>
        /// Runs the shared setup first, then sets the given view over the default. It then adds a
        /// title from TitleText, adjusts bar labels and loads data from BaseSource. Each call adds
        /// another ChartTitle.
        /// </summary>
        public void Bind(SeriesViewBase seriesViewBase)
        {
            AddSpecifications();
            _chartControl.SeriesTemplate.View = seriesViewBase;
            this._chartControl.Titles.Add(new ChartTitle { Text = TitleText });
            // Expects seriesViewBase to be a bar-type view whose template label is a
            // BarSeriesLabel. Otherwise the as cast gives null and the property set on the next
            // line throws.
            DevExpress.XtraCharts.BarSeriesLabel barSeriesLabel = _chartControl.SeriesTemplate.Label as DevExpress.XtraCharts.BarSeriesLabel;
            barSeriesLabel.Position = BarSeriesLabelPosition.InsideEnd;
            barSeriesLabel.ShowForZeroValues = true;
            barSeriesLabel.ResolveOverlappingMode = ResolveOverlappingMode.HideOverlapped;
            this._chartControl.PaletteName = "Flow";
            this._chartControl.DataSource = this._chartControl.DataSource = BaseSource(MethodParameters);
        }

        /// <summary>
        /// Same shared setup as Bind, but data comes from the dataTable field, and label text from
        /// TextArgument instead of "{V}".
        /// </summary>
        public void BindDataTable(SeriesViewBase seriesViewBase)
        {
            AddSpecifications();
            this._chartControl.SeriesTemplate.View = seriesViewBase;
            this._chartControl.Titles.Add(new ChartTitle { Text = TitleText });
            // TextArgument is a DevExpress text pattern; a null or empty value leaves the label
            // text blank rather than falling back to "{V}".
            this._chartControl.SeriesTemplate.Label.TextPattern = TextArgument;
            _chartControl.SeriesDataMember = SeriesFieldName;
            _chartControl.SeriesTemplate.ArgumentDataMember = KeyFieldName;
            _chartControl.SeriesTemplate.ValueDataMembers.AddRange(new string[] { ValueFieldName });
            this._chartControl.PaletteName = "Flow";
            this._chartControl.DataSource = dataTable;
        }

        public void LabelConfiguration()
        {

        }

        /// <summary>
        /// Configures the control for a PivotGridControl source and does not run AddSpecifications.
        /// Series and argument members then come from the pivot grid's layout, not from the
        /// field-name properties.
        /// </summary>
        public void BindDataGridView(SeriesViewBase seriesViewBase)
        {
            // The pattern puts the series name ({S}) on one line and the point value ({V}) below
            // it.
            this._chartControl.SeriesTemplate.Label.TextPattern = "{S}" + Environment.NewLine + "{V}";

            DevExpress.XtraCharts.BarSeriesLabel barSeriesLabel = _chartControl.SeriesTemplate.Label as DevExpress.XtraCharts.BarSeriesLabel;
            this._chartControl.SeriesTemplate.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            barSeriesLabel.Position = BarSeriesLabelPosition.Top;
            barSeriesLabel.ShowForZeroValues = true;
            barSeriesLabel.ResolveOverlappingMode = ResolveOverlappingMode.HideOverlapped;

            _chartControl.Dock = DockStyle.Fill;
            // Makes each pivot grid column become a chart series.
            _chartControl.PivotGridDataSourceOptions.RetrieveDataByColumns = true;
            _chartControl.DataSource = pivotGridControl;
        }

        /// <summary>
        /// Refetches with the given parameters and rebinds. MethodParameters is left unchanged, so
        /// a later CreateChart or Bind goes back to the stored parameters.
        /// </summary>
        public void Update(BaseSourceParameter baseSourceParameter)
        {
            this._chartControl.DataSource = this._chartControl.DataSource = BaseSource(baseSourceParameter);
        }


        /// <summary>
        /// Returns the same ChartControl instance without fetching or binding anything.
        /// </summary>
        public ChartControl AddToControl()
        {
            return this._chartControl;
        }


        /// <summary>
        /// Raised for selections once AddSpecifications has enabled hit testing. The two checks are
        /// independent, so a hit reporting both a series and a point shows two messages.
        /// </summary>
        void _chartControl_ObjectSelected(object sender, HotTrackEventArgs e)
        {
            ChartHitInfo hi = e.HitInfo;

            if (hi.InSeries)
            {
                // Shows the series Tag text followed by a fixed message. Tag must be set on the
                // series, or ToString throws.
                GenelStaticler.UserMessages.MesajVer(hi.Series.Tag.ToString() + "Formuna Yönlendiriliyor.");
            }

            if (hi.InSeriesPoint)
            {
                GenelStaticler.UserMessages.MesajVer(hi.SeriesPoint.Argument.ToString());
            }

        }

        void GoToForm()
        {

        }
    }

    /// <summary>
    /// Wraps a DataTable and returns it as-is.
    /// </summary>
    public class DataTableDataSource : IChartManagerDataSource
    {
        DataTable _dataTable;
        public DataTableDataSource(DataTable dataTable)
        {
            this._dataTable = dataTable;
        }
        public object GetDataSource()
        {
            return this._dataTable;
        }
        /// <summary>
        /// Only the parameterless GetDataSource is usable here; this overload always throws
        /// NotSupportedException.
        /// </summary>
        [Obsolete]
        public object GetDataSource(IMethodDataSourceParameters methodDataSourceParameters)
        {
            throw new NotSupportedException();
        }
    }
    /// <summary>
    /// Returns the wrapped list itself, so later changes to it show up in what GetDataSource
    /// returns.
    /// </summary>
    public class ListDataSource<T> : IChartManagerDataSource
    {
        IList<T> _list;
        public ListDataSource(IList<T> list)
        {
            this._list = list;
        }
        public object GetDataSource()
        {
            return _list;
        }
        [Obsolete]
        public object GetDataSource(IMethodDataSourceParameters methodDataSourceParameters)
        {
            throw new NotSupportedException();
        }
    }
    /// <summary>
    /// Wraps either a delegate that takes parameters, with stored parameters, or a delegate that
    /// takes none; each constructor sets just one of them.
    /// </summary>
    public class MethodDataSource : IChartManagerDataSource
    {
        Func<IMethodDataSourceParameters, BindingList<object>> _dataSource;
        IMethodDataSourceParameters _methodDataSourceParameters;

        Func<BindingList<object>> _dataSourceRaw;

        public MethodDataSource(Func<IMethodDataSourceParameters, BindingList<object>> dataSource, IMethodDataSourceParameters methodDataSourceParameters)
        {
            this._dataSource = dataSource;
            this._methodDataSourceParameters = methodDataSourceParameters;
        }

        public MethodDataSource(Func<BindingList<object>> dataSource)
        {
            this._dataSourceRaw = dataSource;
        }

        /// <summary>
        /// Calls whichever delegate was set. With the parameter constructor, _dataSourceRaw is null
        /// and the stored parameters are passed. With the raw constructor, _dataSource is null and
        /// the no-argument delegate runs.
        /// </summary>
        public object GetDataSource()
        {
            Object retObj = null;
            if (_dataSourceRaw == null)
            {
                retObj = _dataSource(this._methodDataSourceParameters);
            }
            if (_dataSource == null)
            {
                retObj = _dataSourceRaw();
            }
            return retObj;
        }
        /// <summary>
        /// Uses only the parameter-taking delegate, with the caller's parameters instead of the
        /// stored ones. It throws NullReferenceException for an instance built with the raw
        /// constructor.
        /// </summary>
        public object GetDataSource(IMethodDataSourceParameters methodDataSourceParameters)
        {
            return this._dataSource(methodDataSourceParameters);
        }
    }
    /// <summary>
    /// A dictionary-backed parameter bag handed to MethodDataSource delegates.
    /// </summary>
    public class MethodDataSourceParameters : IMethodDataSourceParameters
    {

        Dictionary<string, Object> _ParametersHandler;
        public Dictionary<string, object> ParametersHandler
        {
            get
            {
                return _ParametersHandler;
            }
            set
            {
                _ParametersHandler = value;
            }
        }
        public MethodDataSourceParameters()
        {
            ParametersHandler = new Dictionary<string, object>();
        }
        public MethodDataSourceParameters(string key, Object value)
        {
            ParametersHandler = new Dictionary<string, object>();
            this.ParametersHandler.Add(key, value);
        }
        /// <summary>
        /// Dictionary.Add semantics apply: a key already present throws ArgumentException.
        /// </summary>
        public void Add(string key, Object value)
        {
            this.ParametersHandler.Add(key, value);
        }
        public void DeleteAll()
        {
            this.ParametersHandler.Clear();
        }
        /// <summary>
        /// A missing key throws KeyNotFoundException instead of returning null.
        /// </summary>
        public Object GetVariable(string key)
        {
            return this.ParametersHandler[key];
        }
    }
    /// <summary>
    /// Returns the pivot grid control itself for a chart to consume, as BindDataGridView does with
    /// its own field.
    /// </summary>
    public class PivotGridDataSource : IChartManagerDataSource
    {
        PivotGridControl _pivotGridControl;
        public PivotGridDataSource(PivotGridControl pivotGridControl)
        {
            this._pivotGridControl = pivotGridControl;
        }

        public object GetDataSource()
        {
            return this._pivotGridControl;
        }
        [Obsolete]
        public object GetDataSource(IMethodDataSourceParameters methodDataSourceParameters)
        {
            throw new NotSupportedException();
        }
    }



}
