/*
 * This supplies the view-info type named in editor registration, and all of its layout comes from
 * the base memo view info.
 */
namespace Velrevex.Base.Components
{
    using DevExpress.Utils.Drawing;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraEditors.ViewInfo;

    public class MemoEditRenvivelViewInfo : MemoEditViewInfo
    {
        public MemoEditRenvivelViewInfo(RepositoryItem item) : base(item)
        {
        }
    }
}
