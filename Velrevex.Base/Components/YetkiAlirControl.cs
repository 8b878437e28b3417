/*
 * Contract for controls with settable visibility, enabled state, table and interface ids, and a
 * layout item.
 */
using System;
using Velrevex.Interface;
using DevExpress.XtraLayout;

namespace Velrevex.Base.Components
{
	public interface YetkiAlirControl
	{
		bool Visible { get; set; }

		bool Enabled { get; set; }

		bool AlternateIslem { get; set; }

		int TabloId { get; set; }

		int InterfaceId { get; set; }

		/// <summary>
		/// Takes an edit form and returns a check that can run later.
		/// </summary>
		Func<IEditForm, Func<bool>> ButonActionIzin { get; set; }

		LayoutControlItem layoutitem { get; set; }
	}
}
