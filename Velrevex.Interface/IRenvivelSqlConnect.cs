/*
 * Returns an IRenvivelPredicate from a string, one overload also taking an
 * Expression<Func<T,bool>>, and two methods map a DolulukParametre to Doluluk lists.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace Velrevex.Interface
{
	public interface IRenvivelSqlConnect
	{
		IRenvivelPredicate GetRenvivelPre(String s);
		IRenvivelPredicate GetRenvivelPre<T>(string s, Expression<Func<T, bool>> DisPre) where T : EnBaseModel;


		List<Doluluk> OtelDoluluk(DolulukParametre param);
		List<Doluluk> KonumDoluluk(DolulukParametre param);
	}
}
