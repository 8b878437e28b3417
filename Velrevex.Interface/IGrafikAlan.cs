/*
 * Groups an IControlRenvivel control, a LinkIGraph link and two layout slots typed as object.
 */
namespace Velrevex.Interface
{
    public interface IGrafikAlan
    {
        IControlRenvivel control { get; set; }
        object layout { get; set; }
        LinkIGraph Link { get; set; }
        object UstLayout { get; set; }
    }
}
