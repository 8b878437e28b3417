/*
 * Records one move of an Hrk between folios: the old and new folio ids, an optional FolioRoute
 * behind it, a description, and the date and time of the move.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class HrkTransfer : BaseModelData
    {
        public string Aciklama { get; set; }
        public int? Foliorouteid { get; set; }
        public virtual FolioRoute Folioroute { get; set; }
        public int HrkId { get; set; }
        public virtual Hrk Hrk { get; set; }
        /// <summary>
        /// Both folio ids are nullable, so either side of the move may be left empty.
        /// </summary>
        public int? EskiFolioId { get; set; }
        public int? YeniFolioId { get; set; }
        public DateTime IslemTarihi { get; set; }
        /// <summary>
        /// The time of day is held apart from IslemTarihi as a TimeSpan, the way Hrk keeps its Saat
        /// beside its Tarih.
        /// </summary>
        public TimeSpan IslemSaati { get; set; }
    }
}
