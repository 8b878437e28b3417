/*
 * Groups a person's identity fields with lists of phone numbers, e-mail addresses and stays. The
 * constructor sets all three lists to empty lists, so they are never null unless a caller replaces
 * them.
 */
using Velrevex.Interface;
using System;
using System.Collections.Generic;

namespace Velrevex.Data.Model.EntegrasyonlarClass.VelrevexApp.AloTech
{
    public class EntMusteri
    {
        public EntMusteri()
        {
            TelNo = new List<EntTelefon>();
            EMail = new List<EntEMail>();
            Konaklama = new List<EntKonaklama>();

        }
        public int Id { get; set; }
        public DateTime DogumTarihi { get; set; }
        public string Ad { get; set; }
        public string Soyad { get; set; }
        public List<EntTelefon> TelNo { get; set; }
        public List<EntEMail> EMail { get; set; }
        public int UyrukId { get; set; }
        public List<EntKonaklama> Konaklama { get; set; }
    }
}
