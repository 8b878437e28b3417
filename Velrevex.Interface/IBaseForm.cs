using System.Drawing;

namespace Velrevex.Interface
{
    /// <summary>
    /// A window of the program as the shared layers see it.
    /// </summary>
    public interface IBaseForm
    {
        void Show();
        void BringToFront();
        Point Location { get; set; }
        object Tag { get; set; }
        bool ShowInTaskbar { get; set; }
        bool Visible { get; set; }
        DialogResultRenvivel ShowDialogRenvivel(IBaseForm Owner);
        DialogResultRenvivel ShowDialogRenvivel();
        /// <summary>
        /// The form's dialog result.
        /// </summary>
        DialogResultRenvivel DialogResultRenvivelImp { get; set; }
        /// <summary>
        /// The parameters the form was opened with, and those it hands back.
        /// </summary>
        IRenvivelParam RenvivelParam { get; set; }
        /// <summary>
        /// The form's editors by the property they edit.
        /// </summary>
        PropertyControls RenvivelKontroller { get; set; }
    }
}
