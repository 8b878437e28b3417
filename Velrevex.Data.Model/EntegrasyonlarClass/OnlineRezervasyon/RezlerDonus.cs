/*
 * Plain data holders with no logic: a reservation links to its guests through a Person array and
 * to its charges through a list of fiyat entries, which starts empty instead of null.
 */
using System;
using System.Collections.Generic;

namespace Velrevex.Data.Models.KolayRezService
{
    /// <summary>
    /// A stored reservation as the KolayRez partner reads it back (RezIsleController's
    /// KolayRezGetRez): the ids it books with, their names, the guests and the charges by currency.
    /// </summary>
    public class RezlerDonus
    {
        public int rez_id { get; set; }
        public string status { get; set; }
        /// <summary>
        /// These dates are kept as text; no format is fixed or checked here.
        /// </summary>
        public string checkin { get; set; }
        public string checkout { get; set; }
        public string saledate { get; set; }
        public int acentaId { get; set; }
        public int pansiyonId { get; set; }
        public int fiyatkonumId { get; set; }
        /// <summary>
        /// Nullable, unlike the other ids, so a reservation may carry no room location.
        /// </summary>
        public int? odaKonumId { get; set; }
        public int pazarId { get; set; }
        public int ulkeId { get; set; }
        public int odemeTipiId { get; set; }
        public int misafirTipiId { get; set; }
        public string pansiyon_adi { get; set; }
        public string fiyatkonum_adi { get; set; }
        public string odaKonum_adi { get; set; }
        public string pazar_adi { get; set; }
        public string ulke_adi { get; set; }
        public string odemeTipi_adi { get; set; }
        public string misafirTipi_adi { get; set; }
        public int adult { get; set; }
        public int child { get; set; }
        public int free { get; set; }
        public int bebek { get; set; }
        public string voucher { get; set; }
        public string aciklama { get; set; }
        public string aciklama2 { get; set; }
        /// <summary>
        /// Both the array and its elements may be null.
        /// </summary>
        public int?[] ozellikler { get; set; }
        public TimeSpan? CinSaat { get; set; }
        public TimeSpan? CoutSaat { get; set; }
        /// <summary>
        /// Nothing here ties sabit to sabitfiyat or sabitDovizId, so either may be null while sabit
        /// is true.
        /// </summary>
        public bool sabit { get; set; }
        public double? sabitfiyat { get; set; }
        public int? sabitDovizId { get; set; }
        /// <summary>
        /// Has no initializer, so unlike fiyatlar it is null until set.
        /// </summary>
        public Person[] persons { get; set; }
        public List<fiyat> fiyatlar { get; set; } = new List<fiyat>();
    }

    public class Person
    {
        public string Name { get; set; }
        public string Surname { get; set; }
        public string BirthDate { get; set; }
        public string PassportNo { get; set; }
        /// <summary>
        /// Held apart from BirthDate and not derived from it here.
        /// </summary>
        public double? Age { get; set; }
    }

    /// <summary>How many charges of one amount the reservation's folios hold, in one currency.</summary>
    public class fiyat
    {
        public int count { get; set; }
        public decimal tutardv { get; set; }
        public string doviz { get; set; }
    }
}
