/*
 * Holds one row of a credit invoice listing, with display names for each column, and lets that row
 * print itself. WithExtras turns any object's public properties into a dynamic dictionary and then
 * adds this row's discounts as extra named columns. IDokumanYazdirRun reads a row list from the
 * "Proforma" parameter, binds it as the data source of a "Vaytpeycmng" form with Adet set to 1,
 * and writes the opened form back into the same parameters under "Form".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using System.Dynamic;

using System.Text.Json.Serialization;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    [System.Serializable]
    public class KrediFaturaSira : BaseModel, IDokumanYazdir
    {

        /// <summary>
        /// The discount list is created here so that WithExtras can loop over it without a null
        /// check. If the setter later assigns null, that loop throws a NullReferenceException.
        /// </summary>
        public KrediFaturaSira()
        {
            indirimler = new List<indirim>();
        }
        [DisplayName("Durum")]
        public string Durum { get; set; }

        [DisplayName("Fatura No")]
        public string faturano { get; set; }

        [DisplayName("Resmi Fatura No")]
        public string muhfaturano { get; set; }

        [DisplayName("Seçim")]
        public bool Secim { get; set; }

        [DisplayName("RezId")]
        public int RezId { get; set; }

        [DisplayName("Sıra")]
        public int FaturaAdet { get; set; }

        [DisplayName("Tip")]
        public string OdaExtra { get; set; }

        [DisplayName("P")]
        public int P { get; set; }

        [DisplayName("Oda")]
        public string Oda { get; set; }

        [DisplayName("Rezervasyon No")]
        public int RezNo { get; set; }

        [DisplayName("Voucher")]
        public string voucher { get; set; }

        [DisplayName("Acenta")]
        public string Acenta { get; set; }

        [DisplayName("AcentaId")]
        public int AcenId { get; set; }
        [DisplayName("VoucherAdet")]
        public int VoucherAdet { get; set; }

        [DisplayName("Misafir Adı")]
        public string Adi { get; set; }

        [DisplayName("Misafir Soyadı")]
        public string Soyadi { get; set; }

        [DisplayName("Satış Tarihi")]
        public DateTime? SatisTarihi { get; set; }

        [DisplayName("Giriş Tarihi")]
        public DateTime? CinTarihi { get; set; }

        [DisplayName("Çıkış Tarihi")]
        public DateTime? CoutTarihi { get; set; }

        [DisplayName("Pax")]
        public float Pax { get; set; }

        [DisplayName("Child")]
        public float Child { get; set; }

        [DisplayName("Giriş-Çıkış Tarihi")]
        public string CinTarihiCoutTarihi { get; set; }

        [DisplayName("Oda Konumu")]
        public string OdaKonumu { get; set; }

        [DisplayName("F.Konumu")]
        public string FiyatKonumu { get; set; }

        public int? refid { get; set; }

        [DisplayName("Pansiyon")]
        public string Pansiyon { get; set; }

        [DisplayName("G")]
        public int Gun { get; set; }

        /// <summary>
        /// Each entry becomes one extra key in the WithExtras result. The key is taken from adi and
        /// the value from degeri.
        /// </summary>
        public List<indirim> indirimler { get; set; }


        [DisplayName("Net Fiyat")]
        public double NetFiyat { get; set; }

        [DisplayName("Toplam Net Fiyat")]
        public double ToplamNetFiyat { get; set; }

        [DisplayName("Basılan DV")]
        public double Basilan { get; set; }

        [DisplayName("Doviz")]
        public string Doviz { get; set; }

        [DisplayName("Basılan TL")]
        public double BasilanTL { get; set; }

        [DisplayName("Kur")]
        [DisplayFormat(DataFormatString = "n5")]
        public double KurTutar { get; set; }

        [DisplayName("Eb")]
        public string Eb { get; set; }

        [DisplayName("Açıklama")]
        public string Aciklama { get; set; }

        [DisplayName("Hesap Kodu")]
        public string HesapKodu { get; set; }

        [DisplayName("Ünvan")]
        public string Unvan { get; set; }

        public string TcknVkn { get; set; }
        public FaturaETipi FaturaETipi { get; set; }
        public Hesap Hesap { get; set; }
        public Folio Folio { get; set; }

        public int dovizid { get; set; }
        public int kdvid { get; set; }

        public Musteri musteri { get; set; }


        public string indirimteksatir { get; set; }

        public string fatmathesapkodu { get; set; }
        public string fatkdvhesapkodu { get; set; }
        public string fatkvhesapkodu { get; set; }
        public string tahmathesapkodu { get; set; }
        public string tahkdvhesapkodu { get; set; }
        public string tahkvhesapkodu { get; set; }

        public int grupmasterfolioid { get; set; }

        public decimal kvOran { get; set; }
        public bool kvDep { get; set; }

        /// <summary>
        /// The properties come from item1, which need not be this instance, but the discounts
        /// always come from this instance. For example, if item1 has Oda = "101" and indirimler
        /// holds {adi "EB", degeri 5}, the result has key Oda with value "101" plus key EB with
        /// value 5. A null item1 throws at GetType.
        /// </summary>
        public object WithExtras(object item1)
        {

            object item2;

            item2 = new ExpandoObject();

            var d1 = item2 as IDictionary<string, object>; //work with the Expando as a Dictionary

            // Only public properties are copied, and each value is read through reflection at the
            // time of the call.
            foreach (PropertyInfo p in item1.GetType().GetProperties())
            {
                d1[p.Name] = p.GetValue(item1, null);
            }

            // This loop runs after the property copy, so a discount whose adi matches a property
            // name overwrites that value. Of two discounts with the same adi, the later one wins.
            foreach (indirim item in indirimler)
            {
                d1[item.adi] = item.degeri;
            }

            return d1;
        }


        public List<string> IDokumanYazdirGetSecenekler()
        {
            // Returns null rather than an empty list, so callers get no print options from this
            // type.
            return null;
        }

        public bool IDokumanYazdirRunable(ref IRenvivelParam parametreler)
        {
            return true;
        }
        public bool IDokumanYazdirRun(ref IRenvivelParam parametreler)
        {
            // The cast below needs the parameter to be a List<KrediFaturaSira>. Any other type
            // throws InvalidCastException, and a null value passes through as a null DataSource.
            object proforma = parametreler.GetParam("Proforma");
            var liste = (List<KrediFaturaSira>)proforma;
            var ayarlar = new VaytpeycmngSettings { Adet = 1, DataSource = liste };
            // Because parametreler is passed by ref, the caller sees the opened form under "Form"
            // once this returns.
            parametreler.PutParam("Form", EnBaseModel.IcFormAc("Vaytpeycmng", ayarlar, ref parametreler));
            return true;
        }
    }

    /// <summary>
    /// A name and value pair for one discount, used as one dynamic column in WithExtras.
    /// </summary>
    public class indirim
    {
        public string adi { get; set; }
        public object degeri { get; set; }
    }


    /// <summary>
    /// One discount for a reservation: the reservation id, a period, how the package discount is
    /// applied, and an amount.
    /// </summary>
    public class rezindirim
    {
        public int rezid { get; set; }
        public int periyot { get; set; }

        public PaketIndirimSekli paketIndirimSekli { get; set; }
        public double tutar { get; set; }
    }

}
