/*
 * A KanalGiris definition under a required OnbReferans, naming a KanalEntegrasyonFirmasi and
 * holding its PaximumKodu, Sifre and HotelKodu texts. The KanalAcente records of this entry hang
 * off it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class KanalGiris : BaseModelTanim, IEdit, IEkle
    {
        public override List<string> IEditGetSecenekler() { return new List<string> { "KanalKoduTanimlama" }; }
        public int OnbReferansId { get; set; }
        public virtual OnbReferans OnbReferans { get; set; }
        /// <summary>
        /// Starts empty, so agencies can be attached to a new entry before it is saved.
        /// </summary>
        public virtual ICollection<KanalAcente> KanalAcente { get; set; } = new List<KanalAcente>();
        public KanalEntegrasyonFirmasi KanalEntegrasyonFirmasi { get; set; }
        public string PaximumKodu { get; set; }
        public string Sifre { get; set; }
        public string HotelKodu { get; set; }
    }
}
