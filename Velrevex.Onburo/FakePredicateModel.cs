/*
 * Declares an empty public class with no members, state or behavior.
 */
namespace Velrevex.Onburo
{
    public class FakePredicateModel
    {
    }
}
