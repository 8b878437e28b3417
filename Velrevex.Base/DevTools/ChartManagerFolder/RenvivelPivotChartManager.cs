/*
 * Configures the inherited chart control: Bind docks it to fill its parent, sets the series
 * template view from the stored chart type, then assigns the data source.
 */
using Velrevex.Interface;
using DevExpress.XtraCharts;
using System.Windows.Forms;

namespace Velrevex.Base.DevTools.ChartManagerFolder
{
	public class RenvivelPivotChartManager : ChartManagerBase
	{
		public RenvivelPivotChartManager(IChartManagerDataSource chartManagerDataSource, GrafikType grafikType) : base(chartManagerDataSource, grafikType)
		{
		}

		internal override void CommonSpecifications()
		{
			chartControl.Dock = DockStyle.Fill;
		}

		public override void Bind()
		{
			CommonSpecifications();
			// Series built from the data source take their view from this template.
			chartControl.SeriesTemplate.View = SetChartType(_grafikType);
			chartControl.DataSource = _chartManagerDataSource.GetDataSource();
		}
	}
}
