namespace Velrevex.Interface
{
    /// <summary>
    /// Describes a grid column: the property name, the user control name and the order.
    /// </summary>
    public interface IGridDataColumn
    {
        string Propname { get; set; }
        string Usercontrolname { get; set; }
        int sira { get; set; }
    }
}
