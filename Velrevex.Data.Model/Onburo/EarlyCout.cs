/*
 * Records a dated action against one Rez, made by one Kullanici, with two more dates, IlkCoutTarih
 * and ErkenCoutTarih.
 */
using System;
using Velrevex.Data.Model.Ortak;

namespace Velrevex.Data.Model.Onburo
{
    public class EarlyCout : BaseModel
    {

        public EarlyCout()
        {
        }

        public DateTime IslemTarihi { get; set; }
        /// <summary>
        /// The time of day is kept as a TimeSpan apart from IslemTarihi, so a full timestamp needs
        /// both.
        /// </summary>
        public TimeSpan IslemZamani { get; set; }
        public DateTime IlkCoutTarih { get; set; }
        public DateTime ErkenCoutTarih { get; set; }
        public int RezId { get; set; }
        public virtual Rez Rez { get; set; }
        public int KullaniciId { get; set; }
        public virtual Kullanici Kullanici { get; set; }

    }
}
