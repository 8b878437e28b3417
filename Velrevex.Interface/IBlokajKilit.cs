/*
 * Adds an option-name list and a Runable/Run pair, both taking parameters by ref, to five
 * capability interfaces including ICokluSecenek.
 */
using System;
using System.Collections.Generic;

namespace Velrevex.Interface
{
	public interface IBlokajKilit : IFormIslem, IRenvivelIslem, IYetkiliIslem, IListeIslem, ICokluSecenek
	{
		List<String> IBlokajKilitGetSecenekler();

		bool IBlokajKilitRunable(ref IRenvivelParam parametreler);

		bool IBlokajKilitRun(ref IRenvivelParam parametreler);
	}
}
