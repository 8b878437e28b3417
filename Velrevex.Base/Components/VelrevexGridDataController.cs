/*
 * Rebuilds the visible rows after grouping. Group rows whose value prints as an empty string are
 * dropped from the list and expanded, so their rows appear without a group header.
 */
using DevExpress.Data;
using System;

namespace Velrevex.Base.Components
{
	public class VelrevexGridDataController : CurrencyDataController
	{
		protected override void BuildVisibleIndexes()
		{
			base.BuildVisibleIndexes();
			if (GroupedColumnCount == 0) return;
			var visibleIndexes = new int[VisibleIndexes.Count];
			VisibleIndexes.CopyTo(visibleIndexes, 0);
			VisibleIndexes.Clear();
			foreach (var idx in visibleIndexes) {
				if (!IsGroupRowHandle(idx) || GetGroupRowValue(idx)?.ToString() != string.Empty)
					VisibleIndexes.Add(idx);
				else ExpandRow(idx);
			}
		}
	}
}
