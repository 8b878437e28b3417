/*
 * Offers one static, process-wide event that any code can raise through RaiseEvent, handing
 * subscribers a ServiceRefreshEventArgs with models grouped by their Type and a set of
 * change-tracker entries.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Infrastructure;

namespace Velrevex.Data.Model.Services.StokServices
{
    public class ServiceRefresh
    {
        public static event ServiceRefreshEvent ServiceRefreshEvent;
        public static void RaiseEvent(Object sender, ServiceRefreshEventArgs eventArgs)
        {
            // With no subscribers the null-conditional call does nothing; because the event is
            // static, handlers stay attached until they remove themselves.
            ServiceRefreshEvent?.Invoke(sender, eventArgs);
        }
    }
    public class ServiceRefreshEventArgs : EventArgs
    {
        public Dictionary<Type, List<BaseModel>> ModelList = new Dictionary<Type, List<BaseModel>>();
        public IEnumerable<DbEntityEntry> EntityList = new List<DbEntityEntry>();
    }
}
