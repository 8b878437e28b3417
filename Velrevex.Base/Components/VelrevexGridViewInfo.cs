using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace Velrevex.Base.Components
{
    /// <summary>The view info of VelrevexGridView (its registrator creates it).</summary>
    public class VelrevexGridViewInfo : GridViewInfo
    {
        public VelrevexGridViewInfo(VelrevexGridView view) : base(view) { }
    }
}
