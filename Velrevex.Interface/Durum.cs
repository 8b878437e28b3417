/*
 * Three states; Reddedildi and CevapYok take the values 2 and 3 by counting on from Onaylandi's 1.
 */
namespace Velrevex.Interface
{
    public enum Durum
    {
        Onaylandi = 1,
        Reddedildi,
        CevapYok
    }
}
