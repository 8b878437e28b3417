/*
 * Declares seven enum constants numbered 1 through 7 with no gaps.
 */
namespace Velrevex.Interface
{
    public enum OnburoFaturalastirmaTip
    {
        Dep = 1,
        Deptipi,
        Ozet,
        Gastro = 4,
        KagidaBas = 5,
        Normal = 6,
        Otel = 7,
    }
}
