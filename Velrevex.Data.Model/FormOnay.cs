#if NETFRAMEWORK
using System.Windows.Forms;
#endif

namespace Velrevex.Data.Model
{
    /// <summary>
    /// Whether a dialog the model opened (through IcFormAc) was confirmed with OK. Outside the
    /// desktop (net10.0: the web API) no dialog opens, so nothing is confirmed.
    /// </summary>
    public static class FormOnay
    {
        public static bool Tamam(object form)
        {
#if NETFRAMEWORK
            return (form as Form)?.DialogResult == DialogResult.OK;
#else
            return false;
#endif
        }
    }
}
