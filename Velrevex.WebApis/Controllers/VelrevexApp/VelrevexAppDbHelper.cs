using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Velrevex.Data.Model.EntegrasyonlarClass.VelrevexApp;
using Velrevex.Interface;

namespace Velrevex.WebApis.Controllers.VelrevexApp
{
    /// <summary>
    /// Finds the rows of a model by the key the app sends: ById the Id, ByName the Adi, ByCode the
    /// Kodu (BaseRoomView.By / RoomKey).
    /// </summary>
    public static class VelrevexAppDbHelper
    {
        public static T GetObjectByReadWrite<T>(By by, object key) where T : EnBaseModel
        {
            return Interface.Data.ReadWrite<T>(Sart<T>(by, key)).DataList.FirstOrDefault();
        }

        public static List<T> GetObjectByReadRam<T>(By by, object key) where T : EnBaseModel
        {
            return Interface.Data.ReadRam<T>(Sart<T>(by, key));
        }

        private static Expression<Func<T, bool>> Sart<T>(By by, object key)
        {
            var x = Expression.Parameter(typeof(T), "x");
            var alan = Expression.Property(x, by == By.ById ? "Id" : by == By.ByName ? "Adi" : "Kodu");
            var deger = Convert.ChangeType(key, Nullable.GetUnderlyingType(alan.Type) ?? alan.Type);
            return Expression.Lambda<Func<T, bool>>(Expression.Equal(alan, Expression.Constant(deger, alan.Type)), x);
        }
    }
}
