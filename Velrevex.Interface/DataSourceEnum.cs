/*
 * Names fifteen data source kinds with explicit values 0 to 14. DataTable is 0, so an unset field
 * of this type reads as DataTable.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace Velrevex.Interface
{
    public enum DataSourceEnum
    {
        [Description("DataTable")]
        DataTable=0,
        [Description("LinqServerMode")]
        LinqServerMode=1,
        [Description("RamDeData")]
        RamDeData=2,
        [Description("List")]
        List=3,
        [Description("GridTopluData")]
        GridTopluData=4,
        [Description("UpdateList")]
        UpdateList=5,
        /// <summary>
        /// From here on, no member has a Description attribute, so a reader of that attribute finds
        /// none for them.
        /// </summary>
        BindingList = 6,
        BindingSource = 7,
        DefaultView = 8,
        IList = 9,
        RamData = 10,
        RamViewModel = 11,
        View = 12,
        ViewAndLazy = 13,
        ViewModel = 14,
    }
}
