/*
 * Groups a KolBandi, a KolBandiHrk, a Rez and a Musteri with three strings in one plain object
 * that raises no change notification.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;
using System.Data.Entity;
using Velrevex.Data.Model.Ortak;


namespace Velrevex.Data.Model.Onburo
{
    public class KolBandiKontrolView
    {
        /// <summary>
        /// Creates empty instances for all four object properties, so they are non-null after
        /// construction; the strings stay null.
        /// </summary>
        public KolBandiKontrolView()
        {
            Kolbandi = new KolBandi();
            KolBandiHrk = new KolBandiHrk();
            Rez = new Rez();
            Musteri = new Musteri();
        }
        public KolBandi Kolbandi { get; set; }
        public KolBandiHrk KolBandiHrk { get; set; }
        public Rez Rez { get; set; }
        public Musteri Musteri { get; set; }
        public string Kullanici { get; set; }
        public string OdaNo { get; set; }
        public string CariKolbandi { get; set; }
    }
}
