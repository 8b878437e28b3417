/*
 * Holds one entry per night: its date as text, several integer ids and counts, and three lists of
 * related items.
 */
using System;
using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other
{
    public class Geceler
    {
        public string Tarih { get; set; }
        public int AcentaId { get; set; }
        public int PansiyonId { get; set; }
        public int Child { get; set; }
        public int FiyatKonumId { get; set; }
        public int Pax { get; set; }
        public int PazarId { get; set; }
        /// <summary>
        /// The three lists start empty rather than null, so code can add to them or loop over them
        /// without creating them first; a setter can still replace them with null.
        /// </summary>
        public List<GecePaket> GecePaket { get; set; } = new List<GecePaket>();
        public List<Yaslar> Yaslar { get; set; } = new List<Yaslar>();
        public List<PaketListesi> PaketListesi { get; set; } = new List<PaketListesi>();
    }
}
