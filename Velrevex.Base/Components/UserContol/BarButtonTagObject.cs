/*
 * Plain property bags: one pairs a type and data object with a DevExpress grid control and view,
 * plus optional collected row entries, each a type string and id.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Collections.Generic;

namespace Velrevex.Base.Components.UserContol
{
    public class BarButtonTagObject
    {
        public Type _Type { get; set; }

        public object DataObject { get; set; }

        public GridControl GridControl { get; set; }

        public BaseView BaseView { get; set; }

        public bool IsCollective { get; set; } = false;

        /// <summary>
        /// Never initialized here, so it stays null until a caller assigns a list, even when
        /// IsCollective is set.
        /// </summary>
        public List<SelectedRowIdHolder> CollectiveDataList { get; set; }
    }

    public class SelectedRowIdHolder
    {
        public string Type { get; set; }

        public object Id { get; set; }
    }

}
