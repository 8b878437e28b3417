/*
 * One wristband with number KNo, optionally tied to a reservation and a MusteriKonaklamaEk record.
 * Remote, Rowstate and Guncellemekullaniciid are plain fields, as on KolBandiHrk and KolBandiSeri.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class KolBandi : BaseModelData
    {
        public int? MusteriKonaklamaEkId { get; set; }
        public virtual Velrevex.Data.Model.Ortak.MusteriKonaklamaEk MusteriKonaklamaEk { get; set; }
        public int? RezId { get; set; }
        public virtual Rez Rez { get; set; }
        public string KNo { get; set; }
        /// <summary>
        /// Nullable, so a band may have no such date.
        /// </summary>
        public DateTime? Mlyimaytarih { get; set; }
        public bool Remote { get; set; }
        public short Rowstate { get; set; }
        public int Guncellemekullaniciid { get; set; }
    }
}
