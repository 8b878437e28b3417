/*
 * Declares the reservation record Rezler, nested inside a KolayRez class that has no members of
 * its own. Dates travel as text, the lookup ids and the check-in and check-out times are nullable,
 * and the guest counts are strings.
 */
using System;
using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other
{
    public class KolayRez
    {
        public class Rezler
        {
            /// <summary>
            /// A nullable user id; a record without it keeps null rather than 0.
            /// </summary>
            public int? KullaniciId { get; set; }
            /// <summary>Arrival, departure and sale dates as yyyy-MM-dd text.</summary>
            public string checkin { get; set; }
            public string checkout { get; set; }
            public string saledate { get; set; }
            /// <summary>Keep the uploaded documents on this server; check the reservation before saving.</summary>
            public bool? local { get; set; }
            public bool kontrol { get; set; }
            public string status { get; set; }
            public string pdf { get; set; }
            /// <summary>
            /// The ids are nullable, so an absent id stays null instead of defaulting to 0.
            /// </summary>
            public int? acentaId { get; set; }
            public int? pansiyonId { get; set; }
            public int? fiyatkonumId { get; set; }
            public int? odaKonumId { get; set; }
            public int? odemeTipiId { get; set; }
            public int? pazarId { get; set; }
            public int? ulkeId { get; set; }
            public string aciklama { get; set; }
            public string aciklama2 { get; set; }
            /// <summary>
            /// These times are kept apart from the checkin and checkout date strings and may be
            /// null.
            /// </summary>
            public TimeSpan? CinSaat { get; set; }
            public TimeSpan? CoutSaat { get; set; }
            public int? sabitDovizId { get; set; }
            public int? misafirTipiId { get; set; }
            public string voucher { get; set; }
            /// <summary>
            /// The flag is a plain bool, but the value beside it is a nullable double, so the flag
            /// can be set with no value given.
            /// </summary>
            public bool sabit { get; set; }
            public double? sabitfiyat { get; set; }
            public bool istisna { get; set; }
            /// <summary>
            /// Counts are strings, so nothing here checks that they hold numbers.
            /// </summary>
            public string adult { get; set; }
            public string child { get; set; }
            public string free { get; set; }
            public string bebek { get; set; }
        }
    }
}
