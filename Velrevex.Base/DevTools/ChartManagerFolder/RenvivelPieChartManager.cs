/*
 * Binds a pie chart through its own path instead of the base Bind, then lets the first series'
 * labels resolve overlaps in the default mode.
 */
using DevExpress.XtraCharts;

namespace Velrevex.Base.DevTools.ChartManagerFolder
{
    /// <summary>
    /// Pie grafiğini düzenler
    /// </summary>
    public class RenvivelPieChartManager : ChartManagerBase
    {
        public RenvivelPieChartManager() : base(Velrevex.Interface.GrafikType.Pie)
        { }
        public override void Bind()
        {
            CommonSpecifications();
            BindSingleSeries();
            ((PieSeriesLabel)chartControl.Series[0].Label).ResolveOverlappingMode = ResolveOverlappingMode.Default;
        }
    }
}
