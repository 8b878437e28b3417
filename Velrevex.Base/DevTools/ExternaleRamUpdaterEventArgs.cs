using System;

namespace Velrevex.Base.DevTools
{
    /// <summary>Arguments of ExternalRamUpdateTrigger: an outside source asked the RAM cache to refresh.</summary>
    public class ExternaleRamUpdaterEventArgs : EventArgs
    {
    }
}
