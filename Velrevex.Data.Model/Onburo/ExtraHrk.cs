/*
 * Records an extra item posted on a folio, such as a deposit: which item, the currency, amount,
 * number, note, and the dates it was taken and returned. Folio counts the rows with no return date
 * as still outstanding.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class ExtraHrk : BaseModelData, IEdit, IEkle
    {
        public override List<string> IEditGetSecenekler() { return new List<string> { "ExtraHrkIcTanim" }; }
        public string EvrakNo { get; set; }
        public int? FolioId { get; set; }
        public virtual Folio Folio { get; set; }
        public int? ExtraDepkodId { get; set; }
        public virtual ExtraDepkod ExtraDepkod { get; set; }
        public int? DovizId { get; set; }
        public virtual Velrevex.Data.Model.Ortak.Doviz Doviz { get; set; }
        public DepozitDurumu? DepozitDurumu { get; set; }
        public int No { get; set; }
        public double Tutar { get; set; }
        /// <summary>When the deposit was taken and when it was given back.</summary>
        public DateTime? AlinmaTarih { get; set; }
        /// <summary>
        /// Null means the item has not been returned. Folio.FolioDepozitKontrolAdet counts the
        /// non-deleted rows whose IadeTarih is null, so two open deposits and one returned deposit
        /// give a count of 2.
        /// </summary>
        public DateTime? IadeTarih { get; set; }
        public string Aciklama { get; set; }
    }
}
