/*
 * Describes a grid column by its property name, user control name and an int sira.
 */
namespace Velrevex.Interface
{
    public class GridDataColumn : IGridDataColumn
    {
        public string Propname { get; set; }
        public string Usercontrolname { get; set; }
        public int sira { get; set; }
    }
}
