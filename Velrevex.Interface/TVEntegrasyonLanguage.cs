/*
 * Ten language codes, numbered implicitly from 0 (EN) to 9 (DA) in declaration order.
 */
namespace Velrevex.Interface
{
    public enum TVEntegrasyonLanguage
    {
        EN,
        ES,
        TR,
        DE,
        FR,
        RU,
        NO,
        FI,
        SV,
        DA
    }
}
