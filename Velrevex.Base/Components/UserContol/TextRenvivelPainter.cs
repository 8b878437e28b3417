/*
 * Text editor painter that adds nothing to the drawing of TextEditPainter.
 */
using DevExpress.XtraEditors.Drawing;

namespace Velrevex.Base.Components.UserContol
{
    public class TextRenvivelPainter : TextEditPainter
    {
        public TextRenvivelPainter() : base()
        {
        }
    }
}
