/*
 * Four sides with no explicit values, so Left is 0 and the default.
 */
namespace Velrevex.Interface
{
    public enum InsertTypeRenvivel { Left, Right, Top, Bottom }
}
