/*
 * Combines four capability interfaces, without IYetkiliIslem, with an option-name list and a
 * Runable/Run pair taking parameters by ref.
 */
using System;
using System.Collections.Generic;

namespace Velrevex.Interface
{
	public interface IDokumanYazdir :  IFormIslem, IRenvivelIslem, IListeIslem, ITopluIslem
	{
		List<String> IDokumanYazdirGetSecenekler();

		bool IDokumanYazdirRunable(ref IRenvivelParam parametreler);

		bool IDokumanYazdirRun(ref IRenvivelParam parametreler);
	}
}
