// Stand-in for the DevExpress WinForms suite (DevExpress.XtraEditors.ViewInfo and .Drawing): the view-info and painter classes that the
// editor registry names; they hold their repository item and draw nothing.
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.ViewInfo
{
    /// <summary>
    /// A view info here only keeps its item, and the painters below are empty, unlike DevExpress,
    /// whose view infos work out an editor's bounds and appearances and whose painters draw from
    /// them.
    /// </summary>
    public class BaseEditViewInfo
    {
        public BaseEditViewInfo(RepositoryItem item) { Item = item; }
        public RepositoryItem Item { get; }
    }
    public class TextEditViewInfo : BaseEditViewInfo { public TextEditViewInfo(RepositoryItem item) : base(item) { } }
    public class MemoEditViewInfo : TextEditViewInfo { public MemoEditViewInfo(RepositoryItem item) : base(item) { } }
    public class ButtonEditViewInfo : TextEditViewInfo { public ButtonEditViewInfo(RepositoryItem item) : base(item) { } }
    public class PopupBaseEditViewInfo : ButtonEditViewInfo { public PopupBaseEditViewInfo(RepositoryItem item) : base(item) { } }
    public class PopupContainerEditViewInfo : PopupBaseEditViewInfo { public PopupContainerEditViewInfo(RepositoryItem item) : base(item) { } }
    public class CheckedComboBoxEditViewInfo : PopupContainerEditViewInfo { public CheckedComboBoxEditViewInfo(RepositoryItem item) : base(item) { } }
    public class DateEditViewInfo : PopupBaseEditViewInfo { public DateEditViewInfo(RepositoryItem item) : base(item) { } }
    public class LookUpEditBaseViewInfo : PopupBaseEditViewInfo { public LookUpEditBaseViewInfo(RepositoryItem item) : base(item) { } }
    public class LookUpEditViewInfo : LookUpEditBaseViewInfo { public LookUpEditViewInfo(RepositoryItem item) : base(item) { } }
    public class SearchLookUpEditBaseViewInfo : LookUpEditBaseViewInfo { public SearchLookUpEditBaseViewInfo(RepositoryItem item) : base(item) { } }
    public class TreeListLookUpEditBaseViewInfo : LookUpEditBaseViewInfo { public TreeListLookUpEditBaseViewInfo(RepositoryItem item) : base(item) { } }
    public class TimeEditViewInfo : ButtonEditViewInfo { public TimeEditViewInfo(RepositoryItem item) : base(item) { } }
    public class TimeSpanEditViewInfo : PopupBaseEditViewInfo { public TimeSpanEditViewInfo(RepositoryItem item) : base(item) { } }
    public class ComboBoxViewInfo : PopupBaseEditViewInfo { public ComboBoxViewInfo(RepositoryItem item) : base(item) { } }
}

namespace DevExpress.XtraEditors.Drawing
{
    public class BaseEditPainter { }
    public class TextEditPainter : BaseEditPainter { }
    public class MemoEditPainter : TextEditPainter { }
    public class ButtonEditPainter : TextEditPainter { }
    public class DateEditPainter : ButtonEditPainter { }
}
