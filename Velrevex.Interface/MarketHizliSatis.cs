/*
 * Has three members numbered 1 to 3, with no member at 0.
 */
using System.ComponentModel.DataAnnotations;

namespace Velrevex.Interface
{
    public enum MarketHizliSatis
    {
        Normal = 1,
        Hizli = 2,
        Hayir = 3,
    }
}
