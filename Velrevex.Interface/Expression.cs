/*
 * An empty generic class with two type parameters; it declares no members.
 */
namespace Velrevex.Interface
{
    public class Expression<T1, T2>
    {
        
    }
}
