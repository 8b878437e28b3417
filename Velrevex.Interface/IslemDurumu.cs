/*
 * Has two states, 1 and 2, and the default value 0 has no name.
 */
namespace Velrevex.Interface
{
    public enum IslemDurumu
    {
        Uyandi = 1,
        CevapYok = 2
    }
}
