/*
 * Seven states, 1 to 7; Bos, Dolu and Iptal carry Description text, and the remaining four do not.
 */
using System.ComponentModel;

namespace Velrevex.Interface
{
    public enum FaturaDurumu
    {
        [Description("Boş")]
        Bos = 1,
        [Description("Dolu")]
        Dolu = 2,
        [Description("İptal")]
        Iptal = 3,
        Hazirlik = 4,
        Odemeli = 5,
        Odenmemis = 6,
        Onaylanmis = 7,
    }
}
