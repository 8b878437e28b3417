using DevExpress.XtraEditors.Controls;

namespace Velrevex.Base.Components
{
    public partial class RepositoryItemPopupContainerEditRenvivelTekSecim
    {
        /// <summary>
        /// The room is put on the editor (VeriGeldi) before the popup closes, so closing keeps
        /// the editor's value.
        /// </summary>
        private void PopupContainerEditRenvivel_QueryResultValue(object sender, QueryResultValueEventArgs e)
        {
            if (AnaControl != null) e.Value = AnaControl.EditValue;
        }
    }
}
