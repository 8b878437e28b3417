/*
 * A report row with no logic and no base class: it keeps the whole Reklamasyon in Data beside
 * copied values such as Acenta, Cin, Cout, OdaNo and Uyruk, plus the Musteri and the recording
 * Kullanici objects.
 */
using System;
using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    public class ReklamasyonRaporView
    {
        public int ReklamasyonId { get; set; }
        public string Acenta { get; set; }
        public Velrevex.Data.Model.Ortak.Musteri Musteri { get; set; }
        public DateTime Cin { get; set; }
        public DateTime Cout { get; set; }
        public Velrevex.Data.Model.Crm.Reklamasyon Data { get; set; }
        public DateTime KayitTarihi { get; set; }
        public string KayitZamani { get; set; }
        public bool Goster { get; set; }
        public string OdaNo { get; set; }
        public string Uyruk { get; set; }
        public Velrevex.Data.Model.Ortak.Kullanici KayitEdenKullanici { get; set; }
    }
}
