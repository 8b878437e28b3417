/*
 * Numbers seven deletion states from 1 to 7, with no member at 0, so an unset value is unnamed.
 */
using System.ComponentModel.DataAnnotations;

namespace Velrevex.Interface
{
    public enum SilinmisDurumu
    {
        FisSilme = 1,
        SatirSilme = 2,
        FisBirlestirme = 3,
        FisCozme = 4,
        AktarildiMaasa = 5,
        AktarildiMaser = 6,
        SilinenVeri = 7,
    }
}
