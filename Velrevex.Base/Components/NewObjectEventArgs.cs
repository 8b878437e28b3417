/*
 * Event data with five settable properties, four typed as object and one string, that an event
 * raiser fills and handlers read; none has a default or a check.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
using Velrevex.Base.Forms;
using DevExpress.XtraEditors.Controls;
using Velrevex.Data.Model;

namespace Velrevex.Base.Components
{
    public class NewObjectEventArgs : EventArgs
    {
        public object UstIdArg { get; set; }
        public object EnumIdArg { get; set; }
        public string BaslikArg { get; set; }
        public Object GelenModel { get; set; }
        public Object TiklananModel { get; set; }
    }
}
