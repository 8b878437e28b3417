/*
 * Four kinds; DovizAlis is 1 and the rest follow as 2 to 4.
 */
namespace Velrevex.Interface
{
    public enum KurTipi
    {
        DovizAlis = 1, DovizSatis, EfektifAlis, EfektifSatis
    }
}
