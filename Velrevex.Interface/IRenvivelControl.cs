/*
 * Exposes one settable IControlService property, ControlSer, for implementers to carry.
 */
namespace Velrevex.Interface
{
    public interface IRenvivelControl
    {
        IControlService ControlSer { get; set; }
    }
}
