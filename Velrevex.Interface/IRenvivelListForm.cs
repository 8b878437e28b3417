using System;

namespace Velrevex.Interface
{
    /// <summary>
    /// A list form: opened for a model type with parameters, it lists the rows of that type.
    /// </summary>
    public interface IRenvivelListForm
    {
        string Gelentip { get; set; }
        string Gelenparam { get; set; }
        void Show();
        string OzelLinkAdi { get; set; }
        object OzelLinkData { get; set; }
        /// <summary>
        /// The model type and editor used by the add button.
        /// </summary>
        Type EklenecekTip { get; set; }
        string EklenecekEditor { get; set; }
        /// <summary>
        /// When Secmeli, the form returns the picked row in ListeDonus.
        /// </summary>
        bool Secmeli { get; set; }
        object ListeDonus { get; set; }
        DialogResultRenvivel ShowDialogRenvivel();
        /// <summary>
        /// Builds the form's button bar and runs its buttons' actions.
        /// </summary>
        IRenvivelGridExportService RenvivelGridExportService { get; set; }
    }
}
