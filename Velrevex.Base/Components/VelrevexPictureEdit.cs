/*
 * Picture editor that adds nothing to the base PictureEdit, so it behaves the same as the base
 * control.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Velrevex.Base.Components
{
    public class VelrevexPictureEdit : PictureEdit
    {
        public VelrevexPictureEdit()
        {
        }
    }
}
