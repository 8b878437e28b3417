/*
 * The painter registered for the editor adds nothing to ButtonEditPainter, so the editor is drawn
 * exactly like a standard button edit.
 */
using System.Windows.Forms;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Controls;
using System.Drawing.Imaging;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using System.Drawing.Drawing2D;
using DevExpress.XtraEditors.Mask;

namespace Velrevex.Base.Components
{
    public class PopupContainerCokluSecilebilirPainter : ButtonEditPainter
    {
        public PopupContainerCokluSecilebilirPainter() : base() { }
    }
}
