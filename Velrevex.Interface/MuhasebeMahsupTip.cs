/*
 * Mahsup is 1, Tahsil 2, Tediye 3, Diger 4, then Ac 5.
 */
namespace Velrevex.Interface
{
   public enum MuhasebeMahsupTip { Mahsup=1,Tahsil,Tediye,Diger,
        Ac = 5,
 }
}
