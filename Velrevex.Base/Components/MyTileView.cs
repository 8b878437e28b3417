/*
 * Defines a grid tile view that is registered under the name "MyTileView". Its registrator creates
 * both the view and its view info. The view info supplies a core with a 7-pixel selection frame
 * and a painter that draws each tile border light gray and 2 pixels wide. The view itself ignores
 * current-row changes coming from the data controller.
 */
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraGrid.Views.Tile.Drawing;
using DevExpress.XtraGrid.Views.Tile.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Data;

namespace Velrevex.Base.Components
{
    public class MyTileView : TileView
    {
        public MyTileView()
        {
        }

        /// <summary>
        /// This name must match the ViewName that MyTileViewInfoRegistrator returns, so the grid
        /// pairs this view with that registrator.
        /// </summary>
        protected override string ViewName
        {
            get { return "MyTileView"; }
        }

        /// <summary>
        /// The empty override means the base handling of controller row changes does not run for
        /// this view.
        /// </summary>
        protected override void OnCurrentControllerRowChanged(CurrentRowEventArgs e) { }
    }

    public class MyTileViewInfoRegistrator : TileViewInfoRegistrator
    {
        public override string ViewName { get { return "MyTileView"; } }
        public override BaseView CreateView(GridControl grid)
        {
            return new MyTileView();
        }

        public override BaseViewInfo CreateViewInfo(BaseView view)
        {
            // The as-cast passes null if the view is not a MyTileView.
            return new MyTileViewInfo(view as MyTileView);
        }
    }

    public class MyTileViewInfo : TileViewInfo
    {
        public MyTileViewInfo(TileView view) : base(view) { }
        protected override TileViewInfoCore CreateViewInfoCore()
        {
            return new MyTileViewInfoCore(this, View as TileView);
        }

        protected override TileViewPainterCore CreatePainter()
        {
            return new CustomTileViewPainterCore();
        }
    }

    public class MyTileViewInfoCore : TileViewInfoCore
    {
        public MyTileViewInfoCore(ITileControl owner, TileView view) : base(owner, view) { }

        /// <summary>
        /// This widens the selection frame drawn around the selected tile to 7 pixels.
        /// </summary>
        protected override int SelectionWidth { get => 7; }
    }

    public class CustomTileViewPainterCore : TileViewPainterCore
    {
        protected override void DrawItemBorder(TileControlInfoArgs e, TileItemViewInfo itemInfo)
        {
            // Tiles whose view info says no border should be drawn get none.
            if (!itemInfo.ShouldDrawBorder) return;
            int borderWidth = 2;
            System.Drawing.Pen pen = itemInfo.PaintAppearance.GetBorderPen(e.Cache, borderWidth);
            // The pen comes from the appearance, but its color is always replaced with LightGray.
            pen.Color = System.Drawing.Color.LightGray;
            System.Drawing.Rectangle rect = itemInfo.Bounds;
            //after inversion new border caused rounded corner, it must be corrected.
            if (pen.Width > 1)
            {
                // With Inset alignment the stroke lies inside the rectangle, and growing it by one
                // pixel each way keeps the outer edge in place; for example, 100x80 bounds are
                // drawn as 101x81 with the 2-pixel stroke inside.
                pen.Alignment = System.Drawing.Drawing2D.PenAlignment.Inset;
                rect.Width++;
                rect.Height++;
            }
            e.Cache.DrawRectangle(pen, rect);
        }
    }
}
