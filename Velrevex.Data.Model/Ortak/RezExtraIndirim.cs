/*
 * Stores an extra discount rate (Oran) for a reservation, optionally narrowed to a customer and a
 * department code, with navigation properties to each.
 */
using Velrevex.Interface;
using Velrevex.Data.Model.Onburo;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrevex.Data.Model.Ortak
{
    public class RezExtraIndirim: BaseModelData
    {
        [Index("SirketKod", IsUnique = true, Order = 2)]
        public int RezId { get; set; }
        /// <summary>
        /// Also indexed on its own (non-unique) so rows can be found by customer alone; within
        /// SirketKod it is the third key column.
        /// </summary>
        [Index("SadeceMusteriId")]
        [Index("SirketKod", IsUnique = true, Order = 3)]
        public int? MusteriId { get; set; }
        [Index("SirketKod", IsUnique = true, Order = 4)]
        public int? DepKodId { get; set; }
        public double Oran { get; set; }

        public virtual Rez Rez { get; set; }
        public virtual Musteri Musteri { get; set; }
        public virtual Depkod DepKod { get; set; }
    }
}
