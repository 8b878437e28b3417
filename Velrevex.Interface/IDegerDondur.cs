/*
 * Declares a dialog contract with a returned object, a Secmeli flag, two modal show overloads and
 * a modeless Show.
 */
namespace Velrevex.Interface
{
    public interface IDegerDondur
    {
        object ListeDonus { get; set; }
        bool Secmeli { get; set; }
        DialogResultRenvivel ShowDialogRenvivel();
        DialogResultRenvivel ShowDialogRenvivel(IBaseForm Owner);
        void Show();
    }
}
