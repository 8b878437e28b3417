/*
 * Pairs an option list, a DefEditor string and a Kisayol shortcut with Runable/Run methods taking
 * an option string and by-ref parameters.
 */
using System;
using System.Collections.Generic;

namespace Velrevex.Interface
{
	public interface IEdit : IYetkiliIslem,IListeIslem,IRenvivelIslem, ICokluSecenek
	{
		List<String> IEditGetSecenekler();
		String DefEditor();
		bool IEditRunable(ref IRenvivelParam parametreler, string Secenek);

		bool IEditRun(ref IRenvivelParam parametreler, string Secenek);

		RenvivelShortcut Kisayol();
	}
}
