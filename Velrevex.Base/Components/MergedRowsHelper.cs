using DevExpress.XtraGrid.Views.Grid;

namespace Velrevex.Base.Components
{
    /// <summary>Turns on cell merging for a grid view whose rows share a merge field.</summary>
    public class MergedRowsHelper
    {
        public GridView View { get; private set; }

        public void Register(GridView view)
        {
            View = view;
            view.OptionsView.AllowCellMerge = true;
        }
    }
}
