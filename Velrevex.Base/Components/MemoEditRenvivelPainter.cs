/*
 * This painter adds no drawing of its own, so memo painting is inherited unchanged.
 */
namespace Velrevex.Base.Components
{
    using DevExpress.XtraEditors.Drawing;
    using DevExpress.XtraEditors.ViewInfo;
    public class MemoEditRenvivelPainter : MemoEditPainter
    {
    }
}
