/*
 * One row under a YasKod, pairing a YasKisiTipi and a YasKisiSiniri with a numeric YasSiniri.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class YasKodSira : BaseModelData
    {
        /// <summary>
        /// YasKodId is nullable here, unlike in YasKodSiraIstisna, so a row may exist without a
        /// parent.
        /// </summary>
        public int? YasKodId { get; set; }
        public virtual YasKod YasKod { get; set; }
        public YasKisiTipi YasKisiTipi { get; set; }
        public YasKisiSiniri YasKisiSiniri { get; set; }
        public double YasSiniri { get; set; }
    }
}
