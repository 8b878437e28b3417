/*
 * Pairs one order movement detail with the list of detail views found for it.
 */
using Velrevex.Data.Model.Stok;
using System.Collections.Generic;

namespace Velrevex.Data.Model
{
    public class StageFinderView
    {
        public SipHrkDetayView SipHrkDetayView { get; set; }
        public List<SipHrkDetayView> FindedStageSipHrkDetayViewList { get; set; }
    }
}
