using System;
using System.Linq;
using System.Linq.Expressions;

namespace Velrevex.DesktopUtil
{
    /// <summary>Joins filter conditions built step by step (the search forms' criteria).</summary>
    public static class ExpressionBirlestir
    {
        /// <summary>Both conditions must hold.</summary>
        public static Expression<Func<T, bool>> And<T>(this Expression<Func<T, bool>> ilk, Expression<Func<T, bool>> ikinci)
        {
            var ikinciCagri = Expression.Invoke(ikinci, ilk.Parameters.Cast<Expression>());
            return Expression.Lambda<Func<T, bool>>(Expression.AndAlso(ilk.Body, ikinciCagri), ilk.Parameters);
        }
    }
}
