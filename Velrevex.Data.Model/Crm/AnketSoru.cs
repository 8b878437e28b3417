/*
 * A survey question definition. AnketTemaDepartmanlar rows point to it by AnketSoruId, and
 * Anket.AnketHazirla copies those ids into a survey's rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    public class AnketSoru : BaseModelTanim
    {
        public int? Sira { get; set; }
        public double? Carpan1 { get; set; }
        public double? Carpan2 { get; set; }
        public int? OnbReferansId { get; set; }
        public virtual Velrevex.Data.Model.Onburo.OnbReferans OnbReferans { get; set; }
        /// <summary>
        /// Self-reference: a null UstAnketSoruId makes this a top-level question, and otherwise it
        /// hangs under the referenced question.
        /// </summary>
        public int? UstAnketSoruId { get; set; }
        public virtual AnketSoru UstAnketSoru { get; set; }
        public int? DilId { get; set; }
        public virtual Velrevex.Data.Model.Ortak.Dil Dil { get; set; }
        public int? CevapId { get; set; }
        public virtual Cevap Cevap { get; set; }
        public Anketsorutipi Anketsorutipi { get; set; }
    }
}
