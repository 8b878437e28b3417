// Stand-in for the DevExpress WinForms suite: small types named by the code in passing (filter editor and print-row event arguments,
// the layout customization View type).
using System;
using System.ComponentModel;

namespace DevExpress.XtraGrid.Views.Base
{
    public class FilterControlEventArgs : EventArgs
    {
        public FilterControlEventArgs(object filterControl) { FilterControl = filterControl; }
        public object FilterControl { get; }
    }
}

namespace DevExpress.XtraGrid.Views.Printing
{
    public class CancelPrintRowEventArgs : CancelEventArgs
    {
        public CancelPrintRowEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }
}

namespace DevExpress.XtraLayout.Customization.Controls
{
    public class View { }
}
