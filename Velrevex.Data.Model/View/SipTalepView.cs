/*
 * Wraps one SipTalep for display. The constructor leaves it null.
 */
using Velrevex.Data.Model.Stok;
using Velrevex.Interface;

namespace Velrevex.Data.Model.View
{
    public class SipTalepView
    {
        public SipTalep SipTalep { get; set; }

        public SipTalepView()
        {

        }


    }
}
