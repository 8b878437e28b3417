/*
 * Adds an option-name list and a Runable/Run pair, both taking the parameter object by ref, to
 * four capability interfaces.
 */
using System;
using System.Collections.Generic;

namespace Velrevex.Interface
{
	public interface IBlokajIptal : IFormIslem, IRenvivelIslem, IYetkiliIslem, IListeIslem
	{
		List<String> IBlokajIptalGetSecenekler();

		bool IBlokajIptalRunable(ref IRenvivelParam parametreler);

		bool IBlokajIptalRun(ref IRenvivelParam parametreler);
	}
}
