/*
 * Models one invoice line and computes its amounts: quantity, unit price, the pre-discount base
 * (Matrah), discounts, VAT, the KV tax fields and withholding. Each setter raises a change
 * notification only when the value actually changes. SatirHesapla runs the calculation in a fixed
 * order and passes the name of the changed field, so MatrahHesapla can decide whether the unit
 * price sets Matrah or Matrah sets the unit price. The steps pass results to each other through
 * Matrah, NetToplam and the private SatirKdvTutar and SatirTevkifatTutar fields, and
 * GenelToplamHesapla must run last. IcValidate and ModelValidate check that Miktar is non-zero and
 * that Aciklama is filled.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using Velrevex.Data.Model.Stok;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Velrevex.Data.Model.Ortak
{
    [Serializable]
    [VelrevexTablo(TabloAdi = "FaturaSira", Ramde = true, Editvalue = "Id", Displayvalue = "Id")]
    public class FaturaSira : BaseModelData
    {
        /// <summary>
        /// FaturaId (position 3) and Sira (position 2) belong to the same unique composite index
        /// named SirketKod, so one Sira can repeat within a FaturaId only where another column of
        /// that index differs.
        /// </summary>
        [Index("SirketKod", 3, IsUnique = true)]
        public int FaturaId { get; set; }
        [Index("SirketKod", 2, IsUnique = true)]
        public int Sira { get; set; }
        public int BirimId { get; set; }
        public virtual Birim Birim { get; set; }
        public string Hesap { get; set; }
        private string _Aciklama;
        public string Aciklama
        {
            get { return _Aciklama; }
            set
            {
                if (_Aciklama != value)
                {
                    _Aciklama = value;
                    OnPropertyChanged("Aciklama");
                }
            }
        }
        private double _Miktar;
        public double Miktar
        {
            get { return _Miktar; }
            set
            {
                if (_Miktar != value)
                {
                    _Miktar = value;
                    OnPropertyChanged("Miktar");
                }
            }
        }
        private double? _BirimFiyat;
        public double? BirimFiyat
        {
            get { return _BirimFiyat; }
            set
            {
                if (_BirimFiyat != value)
                {
                    _BirimFiyat = value;
                    OnPropertyChanged("BirimFiyat");
                }
            }
        }
        private double _Matrah;
        /// <summary>
        /// Iskonto düşülmeden önceki durum birim * miktar
        /// </summary>
        [Description("Iskonto düşülmeden önceki durum birim * miktar")]
        public double Matrah
        {
            get { return _Matrah; }
            set
            {
                if (_Matrah != value)
                {
                    _Matrah = value;
                    OnPropertyChanged("Matrah");
                }
            }
        }
        public FaturaSira()
        {
            // Only the list created here is subscribed. A collection assigned to Iskontolar later
            // raises nothing through IskontoDegisti.
            Iskontolar = new BindingList<Iskonto>();
            ((BindingList<Iskonto>)Iskontolar).ListChanged += IskontoDegisti;

            SirketId = OnburoParams.Sid;
        }
        /// <summary>
        /// A change to the discount list is reported as a change of Miktar. Whatever recalculates
        /// the line on a Miktar notification therefore also reacts when discounts are added or
        /// removed.
        /// </summary>
        public void IskontoDegisti(object sender, ListChangedEventArgs e)
        {
            OnPropertyChanged("Miktar");
        }

        public int? _TevkifatId;
        public int? TevkifatId
        {
            get { return _TevkifatId; }
            set
            {
                if (_TevkifatId != value)
                {
                    _TevkifatId = value;
                    OnPropertyChanged("TevkifatId");
                }
            }
        }
        public virtual Tevkifat Tevkifat { get; set; }

        public int? _KdvId;
        public int? KdvId
        {
            get { return _KdvId; }
            set
            {
                if (_KdvId != value)
                {
                    _KdvId = value;
                    OnPropertyChanged("KdvId");
                }
            }
        }

        
        public virtual Kdv Kdv { get; set; }

        private double? _KdvTutar;
        public double? KdvTutar
        {
            get { return _KdvTutar; }
            set
            {
                if (_KdvTutar != value)
                {
                    _KdvTutar = value;
                    OnPropertyChanged("KdvTutar");
                }
            }
        }

        private double? _KVMatrah;
         public double? KVMatrah
        {
            get { return _KVMatrah; }
            set
            {
                if (_KVMatrah != value)
                {
                    _KVMatrah = value;
                    OnPropertyChanged("KVMatrah");
                }
            }
        }

        private double? _KVOran;
        public double? KVOran
        {
            get { return _KVOran; }
            set
            {
                if (_KVOran != value)
                {
                    _KVOran = value;
                    OnPropertyChanged("KVOran");
                }
            }
        }

        private double? _KVTutar;
        public double? KVTutar
        {
            get { return _KVTutar; }
            set
            {
                if (_KVTutar != value)
                {
                    _KVTutar = value; ;
                    OnPropertyChanged("KVTutar");
                }
            }
        }

        private bool _KdvTutarDuzeltme;
      

        [Description("Elle kdv tutarı girilmesi gerektiği zaman true olmalı, düzeltilecek rakam KdvTutar içinde")]
        public bool KdvTutarDüzeltme
        {
            get { return _KdvTutarDuzeltme; }
            set
            {
                if (_KdvTutarDuzeltme != value)
                {
                    _KdvTutarDuzeltme = value;
                    OnPropertyChanged("KdvTutarDüzeltme");
                }
            }
        }

        public virtual Fatura Fatura { get; set; }
        [NotMapped]
        public string TahMatHesap { get; set; }
        [NotMapped]
        public string TahKDVHesap { get; set; }
        [NotMapped]
        public string TahKVHesap { get; set; }
        [NotMapped]
        [Description("KDV Hesap")]
        public string KDVHesap { get; set; }
        [NotMapped]
        public double? KurTutar { get; set; }
        [NotMapped]
        public double? DovizTutar { get; set; }
        [NotMapped]
        [Description("KV Hesap")]
        public string KVHesap { get; set; }
        [NotMapped]
        [Description("İskonto Toplamı")]
        public double? IskontoToplam { get; set; }
        [NotMapped]
        [Description("Toplam - İskonto Toplamı (Vergi matrahı)")]
        public double? NetToplam { get; set; }
        [NotMapped]
        [Description("Toplam + Kdv - Tevkifat vs...")]
        public double? GenelToplam { get; set; }
        public virtual ICollection<Iskonto> Iskontolar { get; set; }
        /// <summary>
        /// These are plain fields, not properties, so they are not part of the mapped table. They
        /// only carry the line VAT and withholding from KdvHesapla and TevkifatHesapla to
        /// GenelToplamHesapla on the same instance.
        /// </summary>
        double SatirKdvTutar = 0;
        double SatirTevkifatTutar = 0;
        [NotMapped]
        public int FaturaKaynakRezId { get; set; }
        [NotMapped]
        public bool FaturaKvDep { get; set; }

        public override bool GetRamde()
        {
            return false;
        }
        /// <summary>
        /// Matrahı Hesaplar
        /// </summary>
        /// <param name="Neresi">Hesaplama işlemi nerede yapılıyor ve ne durumdayken sadece Matrah hesaplanıyor?</param>
        public void MatrahHesapla(string Neresi = "")
        {
            double NewMatrah = 0;
            // A zero quantity becomes 1 before any arithmetic, which also keeps the Matrah /
            // Miktar division below from dividing by zero. The setter raises a Miktar
            // notification.
            if (Miktar == 0)///1 miktar girişi baz olarak birinci öncelik Miktar varsa o birim fiyat
            {
                Miktar = 1;
            }
            switch (Neresi)
            {
                // Neresi is the name of the changed property. An empty string and every listed
                // name compute Matrah from BirimFiyat. A name not listed leaves NewMatrah at 0, so
                // Matrah becomes 0.
                case "":
                case "Iskonto":
                case "Miktar":
                case "KdvTutarDüzeltme":
                case "KdvTutar":
                case "TevkifatId":
                case "KdvId":
                case "BirimFiyat":
                    // A null or non-positive BirimFiyat leaves Matrah at 0. Example: BirimFiyat
                    // 10.125 and Miktar 3 give 30.375, which rounds away from zero to 30.38.
                    if (BirimFiyat > 0)
                        NewMatrah = Math.Round((double)(BirimFiyat * Miktar), 2,MidpointRounding.AwayFromZero);
                    break;
                // Only an edit of Matrah itself works backward: the typed base is kept and the
                // unit price is derived, so Matrah 100 with Miktar 3 gives BirimFiyat 33.33. A
                // Matrah of 0 or less resets Matrah to 0 and leaves BirimFiyat unchanged.
                case "Matrah":
                    if (Matrah > 0)
                    {
                        NewMatrah = Matrah;
                        BirimFiyat = (double?)Math.Round((double)(Matrah / Miktar), 2, MidpointRounding.AwayFromZero);
                    }
                    break;
            }
            Matrah = NewMatrah;
        }

        /// <summary>
        /// İskonto tutarlarını hesaplar
        /// </summary>
        /// <param name="Neresi">Hesaplama işlemi nerede yapılıyor ve ne durumdayken sadece iskonto hesaplanıyor?</param>
        public void IskontoHesapla(string Neresi = "")
        {
            double Yeniler = 0;
            // A null Iskontolar means no discounts, so NetToplam equals Matrah and IskontoToplam
            // is 0.
            if (Iskontolar != null)
            {
                // A discount with a positive Oran counts as a percentage of Matrah, rounded to two
                // decimals. Tutar is used only when Oran is not positive, and entries where both
                // are non-positive add nothing. Example: Matrah 200 with one 10 percent entry and
                // one Tutar 5 entry gives IskontoToplam 25 and NetToplam 175.
                foreach (Iskonto s in Iskontolar.Where(z => z.Oran != null || z.Tutar != null))
                {
                    if (s.Oran > 0)
                        Yeniler += Math.Round((double)((Matrah * (double)s.Oran) / 100f), 2, MidpointRounding.AwayFromZero);
                    else if (s.Tutar > 0)
                        Yeniler += (double)s.Tutar;
                }
            }
            NetToplam = Matrah - Yeniler;
            IskontoToplam = Yeniler;
        }

        

        /// <summary>
        /// KDV tutarlarını hesaplar
        /// </summary>
        /// <param name="Neresi">Hesaplama işlemi nerede yapılıyor ve ne durumdayken sadece KDV hesaplanıyor?</param>
        public void KdvHesapla(string Neresi = "")
        {
            // A positive KVOran keeps KdvTutar exactly as entered. Otherwise KdvTutarDüzeltme uses
            // the typed KdvTutar, which must be non-null or the cast throws. Failing both, the
            // rate applies to NetToplam. Example: Oran 18 on NetToplam 100 gives 18.
            double TempKDV;
            if (KVOran != null && KVOran > 0)//İstisna olan kod xml falan için kv toplam tutar yaz
            {
                SatirKdvTutar = Convert.ToDouble(KdvTutar);
            }
            else
            {
                TempKDV = 0;
                if (KdvTutarDüzeltme)
                {
                    TempKDV = (double)KdvTutar;
                }
                else
                {
                    if (KdvId != null)
                    {
                        // The rate comes from the in-memory Kdv records. KdvId must match one of
                        // them, because the result is read without a null check, and NetToplam
                        // must already be set by IskontoHesapla.
                        var kdvt = Velrevex.Interface.Data.ReadRam<Kdv>(s => s.Id == KdvId).FirstOrDefault();
                        if (kdvt.Oran != null && kdvt.Oran > 0)
                            TempKDV = Math.Round((double)(((double)kdvt.Oran * (double)NetToplam) / 100f), 2, MidpointRounding.AwayFromZero);
                    }
                }
                // Clearing the withholding first stops a value from an earlier pass from surviving
                // once the line no longer qualifies.
                SatirTevkifatTutar = 0;
                SatirKdvTutar = TempKDV;
                // Withholding runs only when the Tevkifat navigation is loaded and the VAT is
                // positive, but TevkifatHesapla looks the record up again by TevkifatId.
                if (this.Tevkifat != null && SatirKdvTutar > 0) TevkifatHesapla(Neresi);
                // KdvTutar receives the full VAT. The withholding is kept apart in
                // SatirTevkifatTutar and is subtracted only in GenelToplamHesapla.
                KdvTutar = (double?)TempKDV;
            }

        }



        /// <summary>
        /// Kdv - Tevkifat Einvoice da expendable alanını hesaplar.
        /// </summary>
        /// <param name="Neresi">Hesaplama işlemi nerede yapılıyor ve ne durumdayken sadece tevkifat hesaplanıyor?</param>
        public void TevkifatHesapla(string Neresi)
        {
            // The withholding is Pay/Payda of the line VAT, rounded to two decimals with midpoints
            // away from zero. Example: 5/10 of 18 gives 9. TevkifatId must resolve,
            // and Payda must be non-zero.
            double TempTevkifat = 0;

            // The include list asks for TevkifatOran to be loaded with the record, because the
            // next line reads its Pay and Payda.
            Tevkifat TevkifatTemp = Velrevex.Interface.Data.ReadWrite<Tevkifat>(s => s.Id == TevkifatId,new string[] {"TevkifatOran"}).Data;
            double? Result =((double?)TevkifatTemp.TevkifatOran.Pay * SatirKdvTutar) /(double?)TevkifatTemp.TevkifatOran.Payda;
            TempTevkifat = Math.Round((double)Result, 2, MidpointRounding.AwayFromZero);
                SatirTevkifatTutar = TempTevkifat;
        }

        /// <summary>
        /// Satır Hesaplarını İçerir
        /// </summary>
        /// <param name="gelen"></param>
        public void SatirHesapla(string gelen)
        {
            // The order is required. Discounts read Matrah, VAT reads NetToplam, and the total reads
            // NetToplam together with the line VAT fields set by the earlier steps.
            MatrahHesapla(gelen);
            IskontoHesapla(gelen);
            KdvHesapla(gelen);
            GenelToplamHesapla(gelen);
        }

        /// <summary>
        /// Satırın Genel Toplamını Hesaplar.
        /// </summary>
        /// <param name="gelen"></param>
        public void GenelToplamHesapla(string gelen = "")
        {
            double?[] TmpToplam = new double?[2];
            // A null KVTutar counts as 0, but a null NetToplam makes the whole total null.
            // Example: NetToplam 175, VAT 31.5, no KV and withholding 15.75 give GenelToplam
            // 190.75.
            TmpToplam[0] = NetToplam + SatirKdvTutar; TmpToplam[1] = TmpToplam[0] + Convert.ToDouble(KVTutar);
            TmpToplam[1] += -SatirTevkifatTutar;
            GenelToplam = TmpToplam[1];
        }



        public void IcValidate(string s)
        {
            // An empty s checks both fields in turn, while a property name checks only its own
            // field.
            if (s == "Miktar" || s == "")
            {
                if (Miktar == 0)
                {
                    HataEkle("Form", "Miktar", "Miktar", true, " Miktar 0 geçilemez  ", " Miktar giriniz");
                }
                else
                {
                    HataCıkar("Miktar", "Form");
                }
                // The length test tells a named call from the empty one: "Miktar" returns here,
                // while an empty string goes on to the Aciklama check.
                if (s.Length > 2)
                    return;
            }
            if (s == "Aciklama" || s == "")
            {
                if (string.IsNullOrEmpty(Aciklama))
                {
                    HataEkle("Form", "Aciklama", "Aciklama", true, " Açıklama boş geçilemez  ", " Açıklama giriniz");
                }
                else
                {
                    HataCıkar("Aciklama", "Form");
                }
                if (s.Length > 2)
                    return;
            }
            // This is reached for an empty string after both checks and for any other property
            // name. It passes that name to HataCıkar with "Form", just as the checks above do when
            // a field is valid.
            HataCıkar(s, "Form");
        }

        /// <summary>
        /// Returns the base result unchanged. The checks of IcValidate report only through HataEkle
        /// and HataCıkar, and for Miktar or Aciklama they run a second time in the switch.
        /// </summary>
        public override IModelResultList ModelValidate(string s)
        {
            IModelResultList mt = base.ModelValidate(s);///Alanların iç tutarlılıklarını kontrol eden çağrı
            IcValidate(s);/////Modele Özel İşlemleri Yapan Kısım
            switch (s)///Property name süslü parantez içinde
            {
                case "Miktar":
                    IcValidate("Miktar");
                    break;
                case "Aciklama":
                    IcValidate("Aciklama");
                    break;
            }


            return mt;
        }
    }
}
