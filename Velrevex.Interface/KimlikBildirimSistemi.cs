/*
 * Two systems: Jandarma is 1 and Polis implicitly 2.
 */
namespace Velrevex.Interface
{
    public enum KimlikBildirimSistemi
    {
        Jandarma = 1, Polis
    }
}
