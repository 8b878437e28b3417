/*
 * Adds an option-name list and a Runable/Run pair, both taking parameters by ref, to three
 * capability interfaces.
 */
using System;
using System.Collections.Generic;

namespace Velrevex.Interface
{
	public interface ICogalt : IFormIslem,IRenvivelIslem,IYetkiliIslem
	{
		List<String> ICogaltGetSecenekler();

		bool ICogaltRunable(ref IRenvivelParam parametreler);

		bool ICogaltRun(ref IRenvivelParam parametreler);
	}
}
