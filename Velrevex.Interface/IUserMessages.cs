using System;
using System.Threading.Tasks;

namespace Velrevex.Interface
{
    /// <summary>
    /// Questions and messages to the user: message boxes on the desktop, fixed answers on the
    /// web (Webmi).
    /// </summary>
    public interface IUserMessages
    {
        bool Webmi { get; }
        bool SoruSor(string s);
        bool SoruSor(string s, string baslik);
        void MesajVer(string s);
        DialogResultRenvivel MesajVer(string mesaj, RenvivelMessageBoxButtons button = RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon icon = RenvivelMessageBoxIcon.None);
        DialogResultRenvivel MesajVer(string mesaj, string baslik, RenvivelMessageBoxButtons button, RenvivelMessageBoxIcon icon);
        DialogResultRenvivel MesajVer(string mesaj, RenvivelMessageBoxButtons button, RenvivelMessageBoxIcon icon, RenvivelMessageBoxDefaultButton defbutton);
        DialogResultRenvivel MesajVer(string mesaj, RenvivelMessageBoxButtons button, RenvivelMessageBoxIcon icon, RenvivelMessageBoxDefaultButton defbutton, int delay);
        /// <summary>
        /// Runs Act on the thread of cont.
        /// </summary>
        Task<object> RenvivelInvoke(Action Act, IControlRenvivel cont);
        object ListedenDegerDondur(string s);
        object DegerDondur(string sql, string donulecekKolon);
    }
}
