/*
 * View info type registered with the editor; it passes the repository item to
 * PopupContainerEditViewInfo and adds no layout logic.
 */
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Drawing;

namespace Velrevex.Base.Components
{
    public class PopupContainerCokluSecilebilirViewInfo : PopupContainerEditViewInfo
    {
        public PopupContainerCokluSecilebilirViewInfo(RepositoryItem item)
            : base(item)
        {

        }

    }
}
