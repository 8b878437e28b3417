/*
 * Combines five capability interfaces and adds an option-name list plus two bool methods sharing a
 * by-ref parameter object.
 */
using System;
using System.Collections.Generic;

namespace Velrevex.Interface
{
	public interface IBakimOlustur : IYetkiliIslem, IListeIslem, IRenvivelIslem, ICokluSecenek, IFormIslem
	{
		List<String> IBakimOlusturGetSecenekler();

		bool IBakimOlusturRunable(ref IRenvivelParam parametreler);

		bool IBakimOlusturRun(ref IRenvivelParam parametreler);
	}
}
