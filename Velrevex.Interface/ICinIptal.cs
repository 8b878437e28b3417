/*
 * Adds an option-name list and a Runable/Run pair with by-ref parameters to five capability
 * interfaces.
 */
using System;
using System.Collections.Generic;

namespace Velrevex.Interface
{
	public interface ICinIptal : IFormIslem, IRenvivelIslem, IYetkiliIslem, IListeIslem, ITopluIslem
	{
		List<String> ICinIptalGetSecenekler();

		bool ICinIptalRunable(ref IRenvivelParam parametreler);

		bool ICinIptalRun(ref IRenvivelParam parametreler);
	}
}
