namespace Velrevex.Interface
{
    /// <summary>
    /// Describes a grid column: the property name, the user control name and the order.
    /// </summary>
    public partial interface IGridDataColumn
    {
    }
}
