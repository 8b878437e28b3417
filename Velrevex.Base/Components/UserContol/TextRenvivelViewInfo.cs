/*
 * View info for the text editor; it passes the repository item unchanged to TextEditViewInfo.
 */
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;

namespace Velrevex.Base.Components.UserContol
{
    public class TextRenvivelViewInfo : TextEditViewInfo
    {
        public TextRenvivelViewInfo(DevExpress.XtraEditors.Repository.RepositoryItem item) : base(item)
        {
        }
    }
}
