/*
 * OnEdit has the standard (sender, EventArgs) shape, so it fits EventHandler events.
 */
using System;

namespace Velrevex.Interface
{
	public interface IEditYap
	{
		

		void OnEdit(Object sender, EventArgs e);
	}
}
