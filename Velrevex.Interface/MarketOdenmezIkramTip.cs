/*
 * Reuses the numbers 4 and 3 from MarketOdemeTipiEnum, so an integer cast between the two enums
 * lands on the same-named member.
 */
using System.ComponentModel.DataAnnotations;

namespace Velrevex.Interface
{
    public enum MarketOdenmezIkramTip
    {
        Odenmez = 4,
        Ikram = 3
    }
}
