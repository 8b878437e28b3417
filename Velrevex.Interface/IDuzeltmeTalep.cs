/*
 * Adds an option-name list and a Runable/Run pair taking by-ref parameters to three capability
 * interfaces.
 */
using System;
using System.Collections.Generic;

namespace Velrevex.Interface
{
	public interface IDuzeltmeTalep : IFormIslem, IRenvivelIslem, IYetkiliIslem
	{
		List<String> IDuzeltmeTalepGetSecenekler();

		bool IDuzeltmeTalepRunable(ref IRenvivelParam parametreler);

		bool IDuzeltmeTalepRun(ref IRenvivelParam parametreler);
	}
}
