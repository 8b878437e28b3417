/*
 * Declares shared static state and plain data-holder types nested in the partial MahsupHazirla
 * class. The two public static fields can be read and changed by every part of the class, and
 * their values persist across calls. The nested classes hold only auto-properties, except
 * FaturaMahsup, which derives a rate from its two amounts.
 */
using System;
using System.Collections.Generic;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;

namespace Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other
{
    public static partial class MahsupHazirla
    {
        /// <summary>
        /// Static, so a single list lives for the whole process, and items added in one call stay
        /// until some code removes them.
        /// </summary>
        public static List<int> EbRezList = new List<int>();

        /// <summary>
        /// Starts as FrontDesk; a reassignment is seen by every later reader.
        /// </summary>
        public static ReferansNereden onbRefNereden = ReferansNereden.FrontDesk;


        public class ListeMahsup
        {
            public string HesapKodu { get; set; }
            public string HesapAdi { get; set; }
            public int HesapId { get; set; }
            public BorcAlacak BorcAlacak { get; set; }
            public double BorcTutar { get; set; }
            public double AlacakTutar { get; set; }
            public string Aciklama { get; set; }
            public int Adet { get; set; }
            public string Baslik { get; set; }
            public int DepKodId { get; set; }
            /// <summary>
            /// These totals are decimal while the amounts above are double, so assigning between
            /// them needs an explicit conversion.
            /// </summary>
            public decimal BorcToplam { get; set; }
            public decimal AlacToplam { get; set; }
        }

        public class MahsupParam
        {
            public bool refVar { get; set; }
            public int secRefId { get; set; }
            public int fatPeriyot { get; set; }
        }
        public class RefCashModel
        {
            public List<Rez> cashRez { get; set; }
            public List<Folio> cashFolio { get; set; }
            public List<Geceleme> cashGeceleme { get; set; }
            public List<FiyatKonum> cashFiyatKonum { get; set; }
            public List<OdaKonum> cashOdaKonum { get; set; }
            public List<Oda> cashOda { get; set; }
        }
        public class havuzborc
        {
            public double BorcToplam { get; set; }
            public string HesapKodu { get; set; }
        }
        public class havuzalac
        {
            public double AlacToplam { get; set; }
            public string HesapKodu { get; set; }
        }


        public class FaturaMahsup
        {
            public BorcAlacak BA { get; set; }
            public int HesapId { get; set; }
            public int KdvId { get; set; }
            public double Tutar { get; set; }
            public string Aciklama { get; set; }
            public int FaturaId { get; set; }
            public int SirketId { get; set; }

            public FaturaKalem FaturaKalem { get; set; }

            /// <summary>
            /// Same type as the containing class, so one record can link to further records for
            /// related lines.
            /// </summary>
            public FaturaMahsup KdvSatiri { get; set; }
            public FaturaMahsup KvSatiri { get; set; }
            public int? DovizId { get; set; }
            public double TutarDv { get; set; }
            /// <summary>
            /// Recomputed on each read as the absolute ratio of Tutar to TutarDv, rounded to five
            /// places. For example, Tutar -100 and TutarDv 3 give 33.33333. It yields 0 when
            /// TutarDv is 0, which avoids division by zero.
            /// </summary>
            public double IslemKuru => Math.Abs(TutarDv) > 0 ? Math.Round(Math.Abs(Tutar) / Math.Abs(TutarDv), 5, MidpointRounding.AwayFromZero) : 0;
            public string BelgeNo { get; set; }
            public int KdvMatrahHesapId { get; set; }
            public EnumFaturaOnburoTipi? FaturaTip { get; set; }
            public bool Eb { get; set; }
        }
    }
}
