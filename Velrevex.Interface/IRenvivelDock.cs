
/*
 * Exposes one settable layout group property, HL, of type ILayoutControlGroupRenvivel.
 */
namespace Velrevex.Interface
{
    public interface IRenvivelDock
    {
        ILayoutControlGroupRenvivel HL { get; set; }
    }
}
