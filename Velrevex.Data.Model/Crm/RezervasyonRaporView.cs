/*
 * Plain data holders for the reservation report, with no logic in either type.
 * RezervasyonRaporView carries the report header (generation time, who took the list, restaurant,
 * reservation date and day) plus one RezervasyonRaporData row in Data. RezervasyonRaporData holds
 * a single table line with counts, guest, room, menu and note texts.
 */
using Velrevex.Interface;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrevex.Data.Model.Crm
{
    public class RezervasyonRaporView
    {
        /// <summary>
        /// Rezervasyon Raporundaki Masa Dataları
        /// </summary>
        public RezervasyonRaporData Data { get; set; }

        public DateTime RaporSaatTarih { get; set; }

        /// <summary>
        /// Rezervasyon Listesini Alan Kişi
        /// </summary>
        public string RaporuAlan { get; set; }
        /// <summary>
        /// Rapordaki Restoran Adı
        /// </summary>
        public string RestoranAdi { get; set; }

        /// <summary>
        /// Rapordaki Rezervasyon Tarihi
        /// </summary>
        public DateTime RezervasyonTarihi { get; set; }
        public string RezervasyonGunu { get; set; }
    }

    public class RezervasyonRaporData
    {
        public string MasaNo { get; set; }

        public int? MasaPax { get; set; }

        /// <summary>
        /// RezPax is not nullable, unlike the other counts and Toplam, so it reads 0 rather than
        /// null when unset.
        /// </summary>
        public int RezPax { get; set; }

        public string OdaNo { get; set; }

        public int? RezChild { get; set; }

        public int? RezFree { get; set; }

        public int? RezBeb { get; set; }

        public int? Toplam { get; set; }

        public string MisafirAdi { get; set; }

        public string Ulke { get; set; }

        public string Not { get; set; }

        public string Saat { get; set; }

        public string BolumSaat { get; set; }

        public int BolumId { get; set; }

        public int RestoranId { get; set; }

        public string SecilenMenuler { get; set; }

        public bool SatirSonu { get; set; }

        public string T { get; set; }

        public string Alerjen { get; set; }
    }
}
