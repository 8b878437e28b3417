using System.Collections.Generic;
using System.ComponentModel;

namespace Velrevex.Interface
{
    /// <summary>
    /// Picks how a grid or list is fed; values are explicit from 0, so DataTable is also the
    /// default of an unset field.
    /// </summary>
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
        UpdateList=5

    }
}
