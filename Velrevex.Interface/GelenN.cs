/*
 * Holds a public, mutable counter that starts at 100.
 */
namespace Velrevex.Interface
{
    public class GelenN
    {
        public int sayac = 100;
    }
}
