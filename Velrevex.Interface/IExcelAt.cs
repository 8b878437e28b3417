/*
 * OnExcel matches the EventHandler signature, so it can be attached directly to such events.
 */
using System;

namespace Velrevex.Interface
{
	public interface IExcelAt
	{
		void OnExcel(Object sender, EventArgs e);
	}
}
