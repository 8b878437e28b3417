/*
 * Adds an option-name list and a bool Runable/Run pair, both taking the parameter object by ref,
 * to five capability interfaces.
 */
using System;
using System.Collections.Generic;

namespace Velrevex.Interface
{
	public interface ICoutIptal : IFormIslem, IRenvivelIslem, IYetkiliIslem, IListeIslem, ITopluIslem
	{
		List<String> ICoutIptalGetSecenekler();

		bool ICoutIptalRunable(ref IRenvivelParam parametreler);

		bool ICoutIptalRun(ref IRenvivelParam parametreler);
	}
}
