/*
 * Plain property bag describing a popup menu button: its caption, a type, click handler, grouping
 * key and flag, grid view and image string.
 */
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using System;

namespace Velrevex.Base.Components.UserContol
{
    public class CustomPopupMenuButton
    {
        public string ButtonName { get; set; }

        public Type Type { get; set; }

        /// <summary>
        /// Holds a DevExpress bar item click handler; null unless assigned.
        /// </summary>
        public ItemClickEventHandler ItemClickEventHandler { get; set; }

        public string GroupKey { get; set; }
        
        public BaseView View { get; set; }

        public bool Group { get; set; }

        public string Image { get; set; }
    }
}
