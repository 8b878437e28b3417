// Stand-in for Z.EntityFramework.Plus (not served by any registry): only IncludeOptimized, the one
// member the suite calls. The navigation path in the expression (x => x.A.Select(y => y.B)) is
// turned into Entity Framework's dotted include path ("A.B") and included in the same query.
// A Where(...) inside the path names which related rows the caller wants; this stand-in loads
// the whole navigation, so those rows are a superset of the filtered ones.
using System;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;

namespace Z.EntityFramework.Plus
{
    public static class QueryIncludeOptimizedExtensions
    {
        public static IQueryable<T> IncludeOptimized<T, TChild>(this IQueryable<T> query, Expression<Func<T, TChild>> navigationPath) where T : class
        {
            var yol = Yol(navigationPath.Body);
            return string.IsNullOrEmpty(yol) ? query : query.Include(yol);
        }

        static string Yol(Expression ifade)
        {
            switch (ifade)
            {
                case MemberExpression uye:
                    return Birlestir(Yol(uye.Expression), uye.Member.Name);
                case UnaryExpression tekli:
                    return Yol(tekli.Operand);
                case LambdaExpression lambda:
                    return Yol(lambda.Body);
                case MethodCallExpression cagri:
                    var kaynak = Yol(cagri.Object ?? cagri.Arguments[0]);
                    if (cagri.Method.Name == "Select" || cagri.Method.Name == "SelectMany")
                        return Birlestir(kaynak, Yol(Lambda(cagri.Arguments[1])));
                    return kaynak;
                default:
                    return "";
            }
        }

        static LambdaExpression Lambda(Expression ifade)
        {
            while (ifade is UnaryExpression u) ifade = u.Operand;
            return (LambdaExpression)ifade;
        }

        static string Birlestir(string a, string b)
        {
            if (string.IsNullOrEmpty(a)) return b;
            if (string.IsNullOrEmpty(b)) return a;
            return a + "." + b;
        }
    }
}
