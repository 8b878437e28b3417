/*
 * Declares a single parameterless BestFit method for implementers to supply.
 */
namespace Velrevex.Interface
{
    public interface ILayoutControlGroupRenvivel
    {
        void BestFit();
    }
}
