/*
 * Birinci is 1, so Ikinci and Ucuncu take 2 and 3 implicitly.
 */
namespace Velrevex.Interface
{
    public enum KonumTipBirles { Birinci = 1, Ikinci, Ucuncu }

}
