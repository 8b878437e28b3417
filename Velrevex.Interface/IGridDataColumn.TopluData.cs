/*
 * Adds a property name, a user-control name and an integer sira to the partial IGridDataColumn. It
 * also declares a provider that returns a list of these columns.
 */
using System.Collections.Generic;

namespace Velrevex.Interface
{
  public  partial interface IGridDataColumn
    {
      string Propname { get; set; }
      string Usercontrolname { get; set; }
      int sira { get; set; }
    }

    public interface IGridTopluData
    {
       List<IGridDataColumn> GridDataColumns();
    }
}
