using System.Linq;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    /// <summary>Helpers shared by the CRM definitions of one type.</summary>
    public static class OrtakMethot<T> where T : BaseModelTanim, new()
    {
        /// <summary>The next free numeric code of T: one above the highest code that is a number ("1" when none is).</summary>
        public static string IntKoduVer()
        {
            int enBuyuk = 0;
            foreach (var kod in (new T().GetRamde() ? Velrevex.Interface.Data.ReadRam<T>(x => true) : Velrevex.Interface.Data.ReadSrv<T>(x => true)).Select(x => x.Kodu))
                if (int.TryParse(kod, out int n) && n > enBuyuk) enBuyuk = n;
            return (enBuyuk + 1).ToString();
        }
    }
}
