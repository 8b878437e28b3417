/*
 * Defines an extra item, such as a deposit, that ExtraHrk rows point to. It carries an optional
 * amount and currency, its department, and nullable deposit print and fee settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class ExtraDepkod : BaseModelTanim, IEdit, IEkle
    {
        public override List<string> IEditGetSecenekler() { return new List<string> { "ExtraDepkodTanim" }; }
        public int? DovizId { get; set; }
        public virtual Velrevex.Data.Model.Ortak.Doviz Doviz { get; set; }
        /// <summary>
        /// Nullable, so an item can be defined with no amount of its own.
        /// </summary>
        public double? Tutar { get; set; }
        public int? DepkodId { get; set; }
        public virtual Depkod Depkod { get; set; }
        public DepozitBasimTipi? DepozitBasimTipi { get; set; }
        public DepozitUcretDurumu? DepozitUcretDurumu { get; set; }
    }
}
