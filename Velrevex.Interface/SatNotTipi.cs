/*
 * Numbers seven note kinds from 1 to 7. Ret (1) and Red (6) are separate members with distinct
 * values.
 */
using System.ComponentModel.DataAnnotations;

namespace Velrevex.Interface
{
    public enum SatNotTipi
    {
        Ret = 1,

        OncekiAsamayaGonderildi = 2,

        Genel = 3,

        Otomatik = 4,
        ONCEKI_ONAYA_ALIM_FORMU_RET_NEDENI = 5,
        Red = 6,
        SatinAlma = 7,
    }
}
