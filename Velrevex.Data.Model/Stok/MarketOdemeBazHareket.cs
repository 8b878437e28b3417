/*
 * Row derived from BaseModel that holds MarketHrkDetayId and MarketOdemelerId as plain ints with
 * no navigation properties. It adds OdenenTutar and OdenenTutarKdvsiz, a BazMiktar, a Tutar, a
 * nullable HareketTuru, an Aciklama and a Guncellendi flag.
 */
using System;
using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Stok
{
    public class MarketOdemeBazHareket : BaseModel
    {
        public int MarketHrkDetayId { get; set; }
        public decimal OdenenTutar { get; set; }
        public decimal OdenenTutarKdvsiz { get; set; }
        public int MarketOdemelerId { get; set; }
        public int? HareketTuru { get; set; }
        public string Aciklama { get; set; }
        public bool Guncellendi { get; set; }
        public decimal BazMiktar { get; set; }
        public decimal Tutar { get; set; }
    }
}
