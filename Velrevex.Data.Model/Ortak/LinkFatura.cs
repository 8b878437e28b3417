using Velrevex.Interface;
using ExpressMapper;
using ExpressMapper.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Xml.Serialization;

namespace Velrevex.Data.Model.Ortak
{
    /// <summary>
    /// Fatura - OB link
    /// </summary>
    public class LinkFatura
    {
        /// <summary>
        /// Formda ekrana gelsin mi?
        /// </summary>
        public bool FormAc;

        /// <summary>
        /// Starts as an empty string rather than null, so reading it before anything assigns it
        /// gives "" and string operations on it do not fail.
        /// </summary>
        public string BaglantiStr { get; set; } = "";

        /// <summary>
        /// şirket bağlantısız kayded i muhasebeden fatura çağırma için kullanılıyor
        /// </summary>
        public FaturaIslemTuru faturaIslemTuru;
        /// <summary>
        /// Islem sonucunda oluşan hata mesajı
        /// </summary>
        public string HataMesaji;
        /// <summary>
        /// Islem sonucunda oluşan başarı bilgisi
        /// </summary>
        public bool Sonuc;

        /// <summary>
        /// Fatura Serisi (MAG)
        /// </summary>
        public string FaturaSeri;

        /// <summary>
        /// Fatura Serisi Otomatik Artırılsın (MAG)
        /// </summary>
        public bool FaturaSeriOtomatik;

        ///<summary>
        /// Adresteki Tüm Müşteri Bilgileri Aktarılsın mı?
        /// </summary>
        public bool AdresleriMusteriAdrestenAl;

        ///<summary>
        /// Kurumsaldaki Tüm Müşteri Bilgileri Aktarılsın mı?
        /// </summary>
        public bool AdresleriMusteriKurumsaldanAl;

        /// <summary>
        /// Fatura E Tip (E-Arşiv/E-Fatura)
        /// </summary>
        public FaturaETipi FaturaETipi;

        /// <summary>
        /// Selects how front-office records are turned into invoices. It travels together with the
        /// other options in this object.
        /// </summary>
        public OnburoFaturalastirmaTip OnburoFaturalastirmaTip;

        /// <summary>
        /// Fatura Tarihi
        /// </summary>
        [Column(TypeName = "date")]
        [System.ComponentModel.DataAnnotations.DataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        public DateTime FaturaTarihi;

        /// <summary>
        /// Faturalar
        /// </summary>
        public List<Fatura> GelenFaturalar { get; set; }

        /// <summary>
        /// Alandan kendisi verilir... "" ise, gelen asıl kayıt grup master degilse else butun kayıtlar
        /// Grup modeli olan tum modeller icin.
        /// </summary>
        public bool GrupMasterMi { get; set; }

        /// <summary>
        /// Holds the address source record that is passed along with the incoming invoices. Only a
        /// reference is kept here.
        /// </summary>
        public BaseModel GelenAdreslerBaseModel;
    }
}
