/*
 * Event data that carries a single string in its Guid property.
 */
using System;

namespace Velrevex.Base.Components.UserContol
{
    public class MyEventArgs : EventArgs
    {
        public string Guid { get; set; }
    }
}
