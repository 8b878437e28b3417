/*
 * Wraps a BaseTrackingView with an IsChanged flag; the constructor sets neither.
 */
using Velrevex.Data.Model.Pos.Views;

namespace Velrevex.Data.Model.Pos.Views
{
    public class KitchenChangeTrackerView
    {
        public KitchenChangeTrackerView()
        {

        }

        public bool IsChanged { get; set; }

        public BaseTrackingView BaseTrackingView { get; set; }
    }
}
