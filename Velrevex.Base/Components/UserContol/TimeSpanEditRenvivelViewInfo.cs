/*
 * View info for the time span editor; it passes the repository item unchanged to
 * TimeSpanEditViewInfo.
 */
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;

namespace Velrevex.Base.Components.UserContol
{
    public class TimeSpanEditRenvivelViewInfo : TimeSpanEditViewInfo
    {
        public TimeSpanEditRenvivelViewInfo(DevExpress.XtraEditors.Repository.RepositoryItem item) : base(item)
        {
        }
    }
}
