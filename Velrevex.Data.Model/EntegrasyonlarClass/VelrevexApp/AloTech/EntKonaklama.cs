/*
 * Holds one stay: hotel name, check-in and check-out times, room number and room type, as listed
 * in EntMusteri.Konaklama.
 */
using Velrevex.Interface;
using System;

namespace Velrevex.Data.Model.EntegrasyonlarClass.VelrevexApp.AloTech
{
   public class EntKonaklama
    {
        public string Otel { get; set; }
        public DateTime Cin { get; set; }
        public DateTime Cout { get; set; }
        public string OdaNo { get; set; }
        public string OdaTipi { get; set; }
    }
}
