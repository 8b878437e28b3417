using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Extensions;
using DevExpress.Utils.Gesture;
using DevExpress.Utils.Menu;
using DevExpress.Utils.Svg;
using DevExpress.Utils.Text;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Popup;

namespace Velrevex.Base.Components.UserContol
{
    /// <summary>
    /// Popup form created by TimeSpanEditRenvivel.CreatePopupForm; it currently behaves like the
    /// base time span dropdown.
    /// </summary>
    public class TimeSpanEditRenvivelPopupForm : TimeSpanEditDropDownForm
    {
        public TimeSpanEditRenvivelPopupForm(TimeSpanEditRenvivel ownerEdit) : base(ownerEdit)
        {
        }
    }
}
