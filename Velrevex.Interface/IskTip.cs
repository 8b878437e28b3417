/*
 * Indirim is 1 and Arttirim 2, so a default zero matches neither member.
 */
namespace Velrevex.Interface
{
    public enum IskTip
    {
        Indirim = 1,Arttirim = 2
    }
}
