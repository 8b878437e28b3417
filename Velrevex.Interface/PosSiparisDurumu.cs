/*
 * Numbers four order states from 1 to 4, with no member at 0.
 */
using System.ComponentModel.DataAnnotations;

namespace Velrevex.Interface
{
    public enum PosSiparisDurumu
    {
        Hazirlandi = 1,
        Hazirlanmadi = 2,
        Iptal = 3,
        Onayda = 4,
    }
}
