// Stand-in for the DevExpress WinForms suite (DevExpress.XtraPivotGrid): a pivot grid that keeps its data source
// and print options; it computes and draws no cross-tabulation.
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraPivotGrid
{
    public class PivotGridOptionsPrint
    {
        public DefaultBoolean PrintFilterHeaders { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean PrintDataHeaders { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean PrintColumnHeaders { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean PrintRowHeaders { get; set; } = DefaultBoolean.Default;
    }

    public class PivotGridControl : Control
    {
        public object DataSource { get; set; }
        public PivotGridOptionsPrint OptionsPrint { get; } = new PivotGridOptionsPrint();
    }

    public class PivotCustomChartDataSourceDataEventArgs : System.EventArgs { }
}
