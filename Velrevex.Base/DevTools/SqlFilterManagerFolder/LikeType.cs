/*
 * Match positions for a pattern, where AllCharactor and Or both equal Any, which is 3.
 */
namespace Velrevex.Base.DevTools.SqlFilterManagerFolder
{
    public enum LikeType
    {
        Start = 1,
        End,
        Any,
        AllCharactor = Any,
        Or = Any
    }
}
