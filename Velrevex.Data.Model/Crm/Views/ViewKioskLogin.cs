/*
 * Pairs an Oda object with an integer DilId and has no logic.
 */
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Onburo;
using Velrevex.Extensions;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm.Views
{
    public class ViewKioskLogin
    {
        public Oda Oda { get; set; }
        public int DilId { get; set; }
    }
}
