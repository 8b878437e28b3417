/*
 * Plain data-carrying classes that move combined customer, reservation, room, survey, operation
 * and health information between queries, screens and printouts. They hold no logic. Apart from
 * KolBandiView, whose constructor creates its two lists, every member is an auto-property with no
 * validation or derived value. Any consistency between fields must therefore come from the code
 * that fills them.
 */
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using System;
using System.Collections.Generic;

namespace Velrevex.Data.Model.Crm.Views
{
    /// <summary>
    /// One guest row joining personal, reservation, room, agency and stay-time data. DGMi and
    /// EvlilikGunuMu are stored flags, not computed from DogumTarihi and EvlilikTarihi, so whoever
    /// builds the row must set them to match.
    /// </summary>
    public class AIDMusteriView
  {
    public String Ad { get; set; }
    public String Soyad { get; set; }
    public int MusteriId { get; set; }
    public int RezId { get; set; }
    public String MisafirTuru { get; set; }
    /// <summary>
    /// This is text, while MusteriId and RezId are integers, so it cannot be compared directly with
    /// numeric keys.
    /// </summary>
    public String MisafirTuruId { get; set; }
    public String Ulke { get; set; }
    public DateTime Cintarih { get; set; }
    public DateTime Couttarih { get; set; }
    public int? OdaId { get; set; }
    public String OdaAdi { get; set; }
    public String AcentaAdi { get; set; }
    public DateTime? DogumTarihi { get; set; }
    public DateTime? EvlilikTarihi { get; set; }
    public int GelisSayisi { get; set; }
    public bool DGMi { get; set; }
    public bool EvlilikGunuMu { get; set; }
    public String OdaKonum { get; set; }
    public TipRezStatus TipRezStatus { get; set; }
    public TimeSpan? CinSaati { get; set; }
    public TimeSpan? CoutSaat { get; set; }
    public string MisafirAlerjiVarmi { get; set; }
       /// <summary>
       /// Holds survey ids as a single string; the format is set by the code that writes and reads
       /// it.
       /// </summary>
       public string MisafirAlerjiAnketIdleri { get; set; }
        public string OtelAdi { get; set; }  
        public bool VipSetupDurum { get; set; }
  }
    /// <summary>
    /// A lookup row with code and name, plus restaurant, section and table as text rather than
    /// keys.
    /// </summary>
    public class AlacarteDepBaglantiLookUpView
    {
        public int Id { get; set; }
        public string Kodu { get; set; }     
        public string Adi { get; set; }
        public string Restaoran { get; set; }
        public string Bolum { get; set; }
        public string Masa { get; set; }
    }

    /// <summary>
    /// The result of a rights check for one customer and room. KalanHak, HakkiVarmi and the two
    /// counts are stored independently, so nothing here ties KalanHak to TanimliHakSayisi minus
    /// KullanilanHakSayisi.
    /// </summary>
    public class AlacarteHakKontrolView
    {      
        public CrmAlacarteHakTanimSekli HakKullanimSekli { get; set; }
        public int KullanilanHakSayisi { get; set; }
        public int TanimliHakSayisi { get; set; }
        public bool HakkiVarmi { get; set; }
        public int KalanHak { get; set; }
        public bool OzelYetkiyleAsildi { get; set; }
        public string Mesaj { get; set; }
        public Musteri Musteri { get; set; }
        public Oda Oda { get; set; }
    }

    public class AlacarteMisafirTercihView
    {
        public AlacarteMisafirTercihView()
        {
        }

        public int MusteriId { get; set; }
        public string AnketId { get; set; }
        public string AdSoyad { get; set; }
        public AnketSira AnketSira { get; set; }

    }

    /// <summary>
    /// A print row combining a Rezervasyon with its allergens, which are held as one string.
    /// </summary>
    public class AlacarteYazdirView
    {
        public Rezervasyon Rezervasyon { get; set; }
        public string Alerjenler { get; set; }
    }

    /// <summary>
    /// Groups a survey question with its answer, the department name and the answer content list.
    /// The list stays null until it is assigned, because no constructor creates it.
    /// </summary>
    public class AnketSoruCevapView
    {
      public AnketSoru AnketSoru { get; set; }
      public String DepartmanAdi { get; set; }
    public List<CevapIcerik> CevapIcerikler { get; set; }
      public Cevap Cevap { get; set; }
    }

    public class ArizaTakipView
    {
        public int Id { get; set; }
        public string Ad { get; set; }
    }

    /// <summary>
    /// A flat print row for an operation. DurumText is text here, while OperasyonTarih exposes an
    /// enum. ilkZaman is a non-nullable TimeSpan here, while the entity's is nullable, so mapping
    /// must choose a value for a missing time. Several names contain Turkish letters such as İ and
    /// ü, and any reference by name must match them exactly.
    /// </summary>
    public class CrmOperasyonYazdirView
    {
        public CrmOperasyonYazdirView()
        {
            
        }
        public string DurumText { get; set; }
        public int No { get; set; }
        public System.DateTime ilkTarih { get; set; }
        public System.TimeSpan ilkZaman { get; set; }
        
        public string Türü { get; set; }
        public string Konu { get; set; }

        public string BolumAdi { get; set; }
        public string YerAdi { get; set; }
        public string OdaAdi { get; set; }
        public Nullable<int> İstipiDepartmanId { get; set; }
        public string İstipiDepartmanAdi { get; set; }
        public string İstipAdi { get; set; }
        public string İstipDetayAdi { get; set; }
        public string ArizaNedeni { get; set; }
        public string Aciklama { get; set; }
        /// <summary>
        /// These flags are nullable, unlike the plain booleans of OperasyonEk, so a row may leave
        /// them unset.
        /// </summary>
        public Nullable<bool> İstek { get; set; }
        public Nullable<bool> Sikayet { get; set; }
        public Nullable<bool> Satinalma { get; set; }
        public Nullable<bool> Yetkiliservis { get; set; }
        public Nullable<bool> Dnd { get; set; }
        public Nullable<System.DateTime> PlanlanmaTarihi { get; set; }
        public Nullable<System.TimeSpan> PlanlanmaZamani { get; set; }
        public Nullable<System.DateTime> TamamlanmaTarihi { get; set; }
        public Nullable<System.TimeSpan> TamamlanmaZamani { get; set; }
        public string DepartmanAdi { get; set; }
        public DateTime RaporTarihi { get; set; }
    }

    /// <summary>
    /// A print row for a health record. Goster is a plain flag with no logic here, and symptoms and
    /// diagnoses are each held as one string.
    /// </summary>
    public class CrmSaglikYazdirView
    {
        public CrmSaglikYazdirView()
        { 
        }
        public bool Goster { get; set; }
        public int CrmId { get; set; }
        public int RezId { get; set; }

        public string MisafirAdSoyad { get; set; }
        public string OdaNo { get; set; }
        public DateTime Cin { get; set; }
        public DateTime Cout { get; set; }
        public string Acenta { get; set; }
        public int KonaklayanKisiSayisi { get; set; }
        public string Cinsiyet { get; set; }       
        public string Semptomlar { get; set; }
        public string Teshisler { get; set; }
        public string KayitEden { get; set; }
        public string Aciklama { get; set; }
        public string KurumAdi { get; set; }
        public DateTime KayitTarihi { get; set; }
        public DateTime RaporTarihi { get; set; }
        public string Referans { get; set; }

    }

        /// <summary>
        /// A summary row for a comment record. Notification types and comment sources are each held
        /// as a single string.
        /// </summary>
        public class CrmYorumAnaView
        {
            public int Id { get; set; }
            public DateTime KayitTarih { get; set; }
            public String OdaAdi { get; set; }
            public String HayaliOda { get; set; }
            public String MusteriAdSoyad { get; set; }
            public Nullable<DateTime> DogumTarihi { get; set; }
            public String CrmPersonel { get; set; }
            public String Kullanici { get; set; }
            public String KullaniciKodu { get; set; }
            public String BildirimTurleri { get; set; }
            public String YorumKaynaklari { get; set; }
            public string KayitTipi { get; set; }
        }

    /// <summary>
    /// Query parameters. Both dates may be null, and DurumTipi is a raw integer rather than an
    /// enum.
    /// </summary>
    public class GetAllMGBWithParamView
    {
        public DateTime? Baslangic { get; set; }
        public DateTime? Bitis { get; set; }
        public int DurumTipi { get; set; }
    }

    /// <summary>
    /// Both dates are strings, so parsing and format are left to whoever reads them.
    /// </summary>
    public class GoogleOnemliGunView
    {
        public string Adi { get; set; }
        public string BaslangicTarihi { get; set; }
        public string BitisTarihi { get; set; }
    }

    /// <summary>
    /// Both ids are nullable here, unlike those in AIDMusteriView and MusteriAraView.
    /// </summary>
    public class HistoryMusteriView
  {    
        public string Adsoyad { get; set; }    
        public DateTime CinTarih { get; set; }
        public DateTime CoutTarih { get; set; }
        public int? RezId { get; set; }
        public int? MusteriId { get; set; }
    }

    public class KioskGun
    {
      public int Id { get; set; }
      public String Ad { get; set; }
      public DateTime Tarih { get; set; }
      public bool _secili { get; set; }
    }

    public class KioskMesaj
    {
      public String Mesaj { get; set; }
    }

    /// <summary>
    /// The constructor creates both lists, so items can be added to a new instance without null
    /// checks. Assigning null later through the public setters undoes that.
    /// </summary>
    public class KolBandiView
    {
        public KolBandiView()
        {
            Konaklayanlar = new List<Musteri>();
            DokumanIdleri = new List<string>();
        }
        public string Hrktipi { get; set; }
        public int? SorgulananMisafir { get; set; }
        public int? RezId { get; set; }
        public DateTime? Cin { get; set; }
        public DateTime? Cout { get; set; }
        public String OdaAdi { get; set; }
        public String RezDurum  { get; set; }
        public List<Musteri> Konaklayanlar { get; set; }

        public List<String> DokumanIdleri { get; set; }

    }
    /// <summary>
    /// A search result row. The reservation type uses the same TipRezStatus enum as AIDMusteriView,
    /// here named RezTipi.
    /// </summary>
    public class MusteriAraView
    {

        public String Ad { get; set; }

        public String Soyad { get; set; }
        public int MusteriId { get; set; }
        public int RezId { get; set; }


        public DateTime Cintarih { get; set; }
        public DateTime Couttarih { get; set; }
        public int? OdaId { get; set; }
        public String OdaAdi { get; set; }
        public DateTime? DogumTarihi { get; set; }

        public TipRezStatus RezTipi { get; set; }
        public Nullable<int> OnbReferansId { get; set; }
    }
}
