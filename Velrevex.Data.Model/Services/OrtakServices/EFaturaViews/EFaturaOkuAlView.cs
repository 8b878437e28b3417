/*
 * Holds the data shapes used when e-invoices are read and received: a login and session holder, a
 * wrapper for PDF bytes, and an intermediate invoice that nests party, address, product, total and
 * VAT views. The classes have no behaviour beyond a few read-only properties that build display
 * text from nested values. ViewEFaturaCari.CariBilgileriDetay hands off to
 * ViewEFaturaCariAdres.AdresText, so changing the address format there also changes the party
 * detail text.
 */
using Velrevex.Data.Model.Muhasebe;
using Velrevex.Data.Model.Stok;
using Velrevex.Interface;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace Velrevex.Data.Model.Services.OrtakServices.EFaturaViews
{
    #region Login/Session Models
    /// <summary>
    /// Four plain string properties with no validation. All are null until set, and EDMSessionID is
    /// kept in the same object as the login values.
    /// </summary>
    public class ViewEFaturaLogin
    {
        public string KAdi { get; set; }
        public string KSifre { get; set; }
        public string VKN { get; set; }
        public string EDMSessionID { get; set; }
    }
    #endregion
    #region ViewPDFDonus
    public class ViewPDFDonus
    {
        /// <summary>
        /// Null until set. Nothing here checks that the bytes really form a PDF.
        /// </summary>
        public byte[] PdfByte { get; set; }
    }
    #endregion



    #region Ara Fatura Koorespondence
    /// <summary>
    /// Intermediate invoice shape. Urunler starts as an empty list, while Notlar and KDVler stay
    /// null until set.
    /// </summary>
    public class ViewEFatura
    {
        public ViewEFatura()
        {
            Urunler = new List<ViewEFaturaUrun>();
        }
        public string OzellestirmeNo { get; set; }
        public string Senaryo { get; set; }
        /// <summary>
        /// FaturaSorguTipi and BelgeTipi are enums, so an unset instance holds the value 0 rather
        /// than null.
        /// </summary>
        public EFinansSorguTipi FaturaSorguTipi { get; set; }
        public string FaturaNo { get; set; }
        public DateTime? FaturaTarihi { get; set; }
        public string IrsaliyeNo { get; set; }
        public DateTime? IrsaliyeTarihi { get; set; }
        public DateTime? DuzenlenmeTarihi { get; set; }
        public TimeSpan? DuzenlenmeZamani { get; set; }
        public string EttnNo { get; set; }
        public EFaturaXMLBelgeTipi BelgeTipi { get; set; }
        /// <summary>
        /// DipToplam, AliciCari and SaticiCari start null, so code that reads their members must
        /// check them first.
        /// </summary>
        public ViewEFaturaDipToplam DipToplam { get; set; }
        public ViewEFaturaCari AliciCari { get; set; }
        public ViewEFaturaCari SaticiCari { get; set; }
        public List<string> Notlar { get; set; }
        public List<ViewEFaturaUrun> Urunler { get; set; }
        public List<ViewEFaturaKDV> KDVler { get; set; }

        /// <summary>
        /// NotMapped keeps this out of Entity Framework mapping. Each note is followed by CRLF:
        /// ["A","B"] gives "A\r\nB\r\n", and null Notlar gives "".
        /// </summary>
        [NotMapped]
        public string NotlarString
        {
            get
            {
                string Not = "";
                // Without this check, a null Notlar would throw in the foreach.
                if (Notlar != null)
                {
                    foreach (string item in Notlar)
                    {
                        Not += item + "\r\n";
                    }
                }
                return Not;
            }
        }
    }
    public class ViewEFaturaCari
    {
        public string TicUnvan { get; set; }
        public string VKN { get; set; }
        public string VDAdi { get; set; }
        public string MersisNo { get; set; }
        public string TicaretSicNo { get; set; }
        public string MusteriNo { get; set; }
        public string TAPDKNO { get; set; }
        public ViewEFaturaCariAdres Adres { get; set; }
        public EFaturaHesapKurumsal EFatHesapKurumsal { get; set; }

        /// <summary>
        /// Returns the address text, or "" when there is no address.
        /// </summary>
        [NotMapped]
        public string CariBilgileriDetay
        {
            get
            {
                string CariBilgileriDetay = "";
                if (Adres != null)
                {
                    // The layout, including its newline and slash separators, comes entirely from
                    // AdresText.
                    CariBilgileriDetay = Adres.AdresText;

                }
                return CariBilgileriDetay;
            }
        }
    }
    public class ViewEFaturaCariAdres
    {
        public string Adres { get; set; }
        public string Ilce { get; set; }
        public string Il { get; set; }
        public string Ulke { get; set; }

        [NotMapped]
        public string AdresText
        {
            get
            {
                // Province comes before district. Adres "X", Il "Ankara", Ilce "Çankaya", Ulke
                // "Türkiye" gives "X\nAnkara/Çankaya\nTürkiye". Null parts are concatenated as
                // empty text.
                return this.Adres + "\n" + this.Il + "/" + this.Ilce + "\n" + this.Ulke;
            }
        }
    }
    #endregion
}
