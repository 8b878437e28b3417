/*
 * Painter for the time span editor that reuses ButtonEditPainter drawing with no changes.
 */
using DevExpress.XtraEditors.Drawing;

namespace Velrevex.Base.Components.UserContol
{
    public class TimeSpanEditRenvivelPainter : ButtonEditPainter
    {
        public TimeSpanEditRenvivelPainter() : base()
        {
        }
    }
}
