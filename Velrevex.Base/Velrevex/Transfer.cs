/*
 * Declares an empty class with no members.
 */
namespace Velrevex
{
    class Transfer
    {
    }
}
