/*
 * Single-method contract whose implementers supply Aktar, which takes no arguments and returns
 * nothing.
 */
namespace Velrevex.Base.Forms
{
    public interface Aktarli
    {
        void Aktar();
    }
}
