/*
 * Borc is 1, Alacak implicitly 2, Bakiye explicitly 3.
 */
namespace Velrevex.Interface
{
    public enum MuhasebeMahsupBA { Borc = 1, Alacak,
        Bakiye = 3,
 }
}
