using System.ComponentModel;
using DevExpress.XtraPivotGrid;
using Velrevex.Interface;

namespace Velrevex.Base.Components
{
    /// <summary>The report pivot: a pivot grid with the link (report, SQL, filters) it was filled from.</summary>
    [ToolboxItem(true)]
    public class PivotGridControlRenvivel : PivotGridControl
    {
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public LinkIlist Glink { get; set; }
    }
}
