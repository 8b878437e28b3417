/*
 * OnExcel2 has the EventHandler shape and a distinct name, so one class can implement both.
 */
using System;

namespace Velrevex.Interface
{
	public interface IExcelAt2
	{
		void OnExcel2(Object sender, EventArgs e);
	}
}
