/*
 * Adds an option-name list and a Runable/Run pair, both taking parameters by ref, to four
 * capability interfaces.
 */
using System;
using System.Collections.Generic;

namespace Velrevex.Interface
{
	public interface IExtraFolioAc: IFormIslem, IRenvivelIslem, IYetkiliIslem, IListeIslem
	{
		List<String> IExtraFolioAcGetSecenekler();

		bool IExtraFolioAcRunable(ref IRenvivelParam parametreler);

		bool IExtraFolioAcRun(ref IRenvivelParam parametreler);
	}
}
