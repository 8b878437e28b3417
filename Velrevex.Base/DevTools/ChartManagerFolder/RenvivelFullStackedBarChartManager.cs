/*
 * Binds a percentage stacked bar chart, then pins its Y axis to a fixed 1 to 100 scale with plain
 * value labels.
 */
using DevExpress.XtraCharts;
using System.Collections.Generic;

namespace Velrevex.Base.DevTools.ChartManagerFolder
{
    /// <summary>
    /// Stack Bar grafiğinin yüzdesel görünümü Y ekseni 100 in üzerinde değerler almaz
    /// </summary>
    public class RenvivelFullStackedBarChartManager:ChartManagerBase
    {
        public RenvivelFullStackedBarChartManager(IChartManagerDataSource chartManagerDataSource)
            : base(chartManagerDataSource, Velrevex.Interface.GrafikType.FullStackedBar)
        { }

        public override void Bind()
        {

            base.Bind();
            // The cast throws if the base binding left a diagram that is not an XYDiagram.
            XYDiagram diag = (XYDiagram)chartControl.Diagram;

            diag.AxisY.AutoScaleBreaks.Enabled = false;

            diag.AxisY.WholeRange.Auto = true;

            // The minimum of 1 and maximum of 100 are set after Auto; with side margins off, no
            // padding is added beyond them.
            diag.AxisY.WholeRange.MinValue = 1;

            diag.AxisY.WholeRange.AutoSideMargins = false;

            diag.AxisY.WholeRange.MaxValue = 100;

            diag.AxisY.Label.TextPattern = "{V}";
        }
    }
}
