/*
 * The editor's CreatePopupForm creates this popup form, which keeps plain PopupContainerForm
 * behavior and shows the item's assigned PopupContainerControl.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Popup;
using DevExpress.Utils;
using System.Windows.Forms;

namespace Velrevex.Base.Components
{
    public class PopupContainerCokluSecilebilirPopupForm : PopupContainerForm
    {
        public PopupContainerCokluSecilebilirPopupForm(PopupContainerCokluSecilebilir ownerEdit)
            : base(ownerEdit) { }
    }
}
