/*
 * Evet is 1 and Hayir counts on to 2, so the default value 0 matches neither member.
 */
namespace Velrevex.Interface
{
    public enum EnumEH
    {
        Evet = 1,
        Hayir
    }
}
