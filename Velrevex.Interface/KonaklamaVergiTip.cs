/*
 * Numbers its seven members from 0 to 6, so an unset value defaults to OtelOder.
 */
using System.ComponentModel.DataAnnotations;

namespace Velrevex.Interface
{
    public enum KonaklamaVergiTip : int
    {
        OtelOder = 0,
        AcentaOder = 1,
        MisafirOder = 2,
        Baska_Durumlar = 3,
        KDVDahil = 4,
        KDVHaric = 5,
        MasrafSerbest = 6,
    }
}
