/*
 * Answers IUserMessages calls with no interaction. Webmi reports true, every SoruSor returns true,
 * and the single-argument MesajVer does nothing. The MesajVer overloads that take buttons and an
 * icon return OK. ListedenDegerDondur, DegerDondur and the MesajVer overload with a baslik throw
 * NotSupportedException, so shared code must avoid them when Webmi is true.
 */
using Velrevex.Interface;
using System;

namespace Velrevex.WebApis
{
    public class WebUserMessages : Interface.IUserMessages
    {
        public bool Webmi { get { return true; } }

        public bool SoruSor(string s)
        {
            return true;
        }

        public bool SoruSor(string s, string baslik)
        {
            return true;
        }
        public void MesajVer(string s)
        {

        }

        /// <summary>
        /// The action is never run; the method contains no await, so it completes at once with
        /// null.
        /// </summary>
        public async System.Threading.Tasks.Task<object> RenvivelInvoke(Action Act, IControlRenvivel cont)
        {

            return null;
        }
        public DialogResultRenvivel MesajVer(string mesaj, RenvivelMessageBoxButtons button, RenvivelMessageBoxIcon icon)
        {
            return DialogResultRenvivel.OK;
        }

        public DialogResultRenvivel MesajVer(string mesaj, RenvivelMessageBoxButtons button, RenvivelMessageBoxIcon icon, RenvivelMessageBoxDefaultButton defbutton)
        {
            return DialogResultRenvivel.OK;
        }

        public DialogResultRenvivel MesajVer(string mesaj, RenvivelMessageBoxButtons button, RenvivelMessageBoxIcon icon, RenvivelMessageBoxDefaultButton defbutton, int Delay)
        {
            return DialogResultRenvivel.OK;
        }

        public object ListedenDegerDondur(string s)
        {
            throw new NotSupportedException();
        }

        public DialogResultRenvivel MesajVer(string mesaj, string baslik, RenvivelMessageBoxButtons button, RenvivelMessageBoxIcon icon)
        {
            throw new NotSupportedException();
        }

        public object DegerDondur(string sql, string donulecekKolon)
        {
            throw new NotSupportedException();
        }
    }
}
