/*
 * Pairs a Heskod with a Doviz through two nullable keys, each with a virtual navigation property;
 * either link may be left unset.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Ortak
{
    public class DovizHeskod : BaseModelData
    {
        public int? HeskodId { get; set; }
        public virtual Heskod Heskod { get; set; }
        public int? DovizId { get; set; }
        public virtual Doviz Doviz { get; set; }
    }
}
