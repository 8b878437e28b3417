/*
 * Holds a company, a date string and a list of items of one IFSPostGeneric-derived type.
 */
using System.Collections.Generic;

namespace Velrevex.Data.Model.EntegrasyonlarClass.IFSMuhasebeEntegrasyon.Classes
{
    public class IFSPostBase<T> where T :IFSPostGeneric, new()
    {
        public IFSPostBase()
        {
            // Data starts empty rather than null, so items can be added immediately.
            this.Data = new List<T>();
        }

        public string Company { get; set; }
        public string Dated { get; set; }
        public List<T> Data { get; set; }
    }
   
}
