/*
 * A posting date entry that ties a required Depkod to a Tarih, with an optional Postingsayi count,
 * a Silindimi flag, and an IlkTarih to SonTarih range.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class PostingTarih : BaseModelData
    {
        /// <summary>
        /// Only the date part of Tarih is stored; IlkTarih and SonTarih have no such mapping and
        /// keep their time of day.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime Tarih { get; set; }
        public int DepkodId { get; set; }
        public virtual Depkod Depkod { get; set; }
        public int? Postingsayi { get; set; }
        public bool Silindimi { get; set; }
        public DateTime IlkTarih { get; set; }
        public DateTime SonTarih { get; set; }

        /// <summary>Kept in RAM: the posting department of a date (GetParam.GetPostingDep) is read from there.</summary>
        public override bool GetRamde()
        {
            return true;
        }
    }
}
