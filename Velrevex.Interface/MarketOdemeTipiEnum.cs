/*
 * Lists ten payment kinds numbered 1 to 10, so 0 has no name and is never a valid payment kind.
 */
using System.ComponentModel.DataAnnotations;

namespace Velrevex.Interface
{
    public enum MarketOdemeTipiEnum
    {
        Nakit = 1,
        KrediKarti = 2,
        Ikram = 3,
        Odenmez = 4,
        OdaHesabi =5,
        Veresiye = 6,
        Ticket = 7,
        Multinet = 8,
        Sodexo = 9,
        Degisik = 10,
    }
}
