/*
 * Defines a breakdown item: a group type, a calculation type, an amount, an optional currency and
 * an optional department. BreakdownHrk and BreakdownDagilim refer to it by BreakMalzemeId.
 */
using System;
using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class BreakMalzeme : BaseModelTanim, IEdit, IEkle
    {
        public override List<string> IEditGetSecenekler() { return new List<string> { "FrmBreakMalzemeTanim" }; }
        public GrupTipi GrupTipi { get; set; }
        public HesTipi HesTipi { get; set; }
        public double Tutar { get; set; }
        public int? DovizId { get; set; }
        public virtual Velrevex.Data.Model.Ortak.Doviz Doviz { get; set; }
        public int? DepkodId { get; set; }
        public virtual Depkod Depkod { get; set; }
    }
}
