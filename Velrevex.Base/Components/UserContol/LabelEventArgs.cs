/*
 * Event data holding a list of nullable room ids, plus an OdaDurumModel instance.
 */
using System;
using System.Collections.Generic;

namespace Velrevex.Base.Components.UserContol
{
    public class LabelEventArgs : EventArgs
    {
        public LabelEventArgs()
        {
            // Starts empty so handlers can add ids without first creating the list.
            RoomIdList=new List<int?>();
        }
        public List<int?> RoomIdList { get; set; }

        public OdaDurumUserControl.OdaDurumModel OdaDurumModel;
    }
}
