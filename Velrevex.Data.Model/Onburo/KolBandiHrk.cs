/*
 * One event in a wristband's life. It ties a KolBandi to the guest, the reservation and the
 * optional user, with the time it happened. Hrktipi says whether the band was given, taken back or
 * cancelled. Unlike KolBandi, the reservation and customer links here are required.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class KolBandiHrk : BaseModelData
    {
        public int Kolbandiid { get; set; }
        public virtual KolBandi Kolbandi { get; set; }
        public int? KullaniciId { get; set; }
        public virtual Velrevex.Data.Model.Ortak.Kullanici Kullanici { get; set; }
        public int MusteriId { get; set; }
        public virtual Velrevex.Data.Model.Ortak.Musteri Musteri { get; set; }
        public int RezId { get; set; }
        public virtual Rez Rez { get; set; }
        /// <summary>
        /// The kinds are fixed at 1 to 3; an unset field holds 0, which matches none of them.
        /// </summary>
        public Kolbandihrktipi Hrktipi { get; set; }

        /// <summary>What happened to the wristband.</summary>
        public enum Kolbandihrktipi
        {
            Verildi = 1,
            IadeAlindi = 2,
            Iptal = 3
        }
        public DateTime Tarih { get; set; }
        public bool Remote { get; set; }
        public short Rowstate { get; set; }
        public int Guncellemekullaniciid { get; set; }
    }
}
