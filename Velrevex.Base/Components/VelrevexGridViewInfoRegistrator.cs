using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.Handler;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid;

namespace Velrevex.Base.Components {
    /// <summary>
    /// Builds the view, view info and handler for "VelrevexGridView". Each view gets its own
    /// handler; the first one is also kept in GHandler.
    /// </summary>
    public class VelrevexGridViewInfoRegistrator : GridInfoRegistrator {
        public VelrevexGridHandler GHandler;
        public override string ViewName { get { return "VelrevexGridView"; } }
        public override BaseView CreateView(DevExpress.XtraGrid.GridControl grid) { return new VelrevexGridView(grid); }
        public override BaseViewInfo CreateViewInfo(BaseView view) { return new VelrevexGridViewInfo(view as VelrevexGridView); }
        public override BaseViewHandler CreateHandler(BaseView view) {
            VelrevexGridHandler handler = new VelrevexGridHandler(view as VelrevexGridView);
            if (GHandler == null) GHandler = handler;
            return handler;
        }
    }
}
