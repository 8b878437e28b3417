/*
 * Wraps one SipHrkAna with a manual group code and its detail view rows. The rows are kept in a
 * BindingList that starts empty, so bound lists see additions and removals.
 */
using System.ComponentModel;

namespace Velrevex.Data.Model.Stok
{
    public class SipHrkAnaView
    {
        public SipHrkAnaView()
        {
            SipHrkDetayViewDbList=new BindingList<SipHrkDetayView>();
        }

        public SipHrkAna SipHrkAna { get; set; }
        public string ManuelGrupKod { get; set; }

        public BindingList<SipHrkDetayView> SipHrkDetayViewDbList { get; set; }
    }
}
