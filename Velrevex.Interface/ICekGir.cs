/*
 * Combines five capability interfaces with an option list, and its Runable and Run take an option
 * string alongside the by-ref parameter object.
 */
using System;
using System.Collections.Generic;

namespace Velrevex.Interface
{
	public interface ICekGir : IYetkiliIslem, IListeIslem, IRenvivelIslem, ICokluSecenek, ITopluIslem
	{
		List<String> ICekGirGetSecenekler();

		bool ICekGirRunable(ref IRenvivelParam parametreler, string Secenek);

		bool ICekGirRun(ref IRenvivelParam parametreler, string Secenek);
	}
}
