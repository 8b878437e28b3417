using System;
using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class OdaUzatma : BaseModel
    {
        public int? RezId { get; set; }
        public virtual Rez Rez { get; set; }
        /// <summary>The working date of the extension, and the check-out dates before and after it (the hotel status reads them).</summary>
        public DateTime Tarih { get; set; }
        public DateTime EskiTarih { get; set; }
        public DateTime YeniTarih { get; set; }
    }
}
