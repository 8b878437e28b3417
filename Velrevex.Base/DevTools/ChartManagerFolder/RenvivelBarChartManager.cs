/*
 * Adjusts a bar chart after the shared base binding: zero values get no label, and the first
 * series' labels sit inside the top of each bar.
 */
using DevExpress.XtraCharts;

namespace Velrevex.Base.DevTools.ChartManagerFolder
{
    /// <summary>
    /// Bar grafik
    /// </summary>

    public class RenvivelBarChartManager : ChartManagerBase
    {
        public RenvivelBarChartManager() : base(Velrevex.Interface.GrafikType.Bar)
        {
           
        }
        public override void Bind()
        {
            // Any exception here is caught and ignored, so the remaining settings are skipped.
            try
            {
                base.Bind();
                ((BarSeriesLabel)chartControl.SeriesTemplate.Label).ShowForZeroValues = false;
                ((BarSeriesLabel)chartControl.Series[0].Label).Position = BarSeriesLabelPosition.TopInside;
                // Per-bar coloring applies only when SeriesField is exactly the empty string; a
                // null SeriesField does not match.
                if (this.SeriesField == "")
                {
                    ((BarSeriesView)chartControl.Series[0].View).ColorEach = true;
                }
            }
            catch { }
            
         
        }
    }
}
