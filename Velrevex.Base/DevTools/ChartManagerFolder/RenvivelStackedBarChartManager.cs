using System.Collections.Generic;

namespace Velrevex.Base.DevTools.ChartManagerFolder
{
    /// <summary>
    /// Görsellesme türlerinden biri Stack bar  /Parçala sütun denebilir
    /// </summary>
    public class RenvivelStackedBarChartManager : ChartManagerBase
    {
        /// <summary>
        /// Adds nothing over the base binding; the stacked layout comes from the GrafikType passed
        /// to the base.
        /// </summary>
        public RenvivelStackedBarChartManager(IChartManagerDataSource chartManagerDataSource)
            : base(chartManagerDataSource, Velrevex.Interface.GrafikType.StackedBar)
        { }
        public override void Bind()
        {
            base.Bind();
        }
    }
}
