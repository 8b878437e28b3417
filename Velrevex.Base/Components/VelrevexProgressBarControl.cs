/*
 * Progress bar with no added behaviour, used by the popup gallery search row to show filtering
 * progress.
 */
using DevExpress.XtraEditors;

namespace Velrevex.Base.Components
{
    internal class VelrevexProgressBarControl : ProgressBarControl
	{
        public VelrevexProgressBarControl() : base()
        {
		}
	}
}
