/*
 * Carries a reservation list response: RezervasyonListesi wraps a success flag, a message, an
 * Error and a List of rezlist rows, each row holding stay dates, guest counts, prices, status
 * fields and customer data. rezlist inherits BaseModel, and its DisplayName attributes set the
 * captions that System.ComponentModel-based UI shows for the labelled properties. Only NameSurName
 * has logic; every other member is a plain settable property.
 */
namespace Velrevex.Data.Model.EntegrasyonlarClass.Hotel2Sejour
{
    using System.Collections.Generic;
    using System;
    using Velrevex.Data.Model;
    using System.ComponentModel;
    using System.Linq;
    using Npgsql;
    using Newtonsoft.Json;

    public class RezervasyonListesi
    {
        public bool IsSuccessful { get; set; }
        public string InfoMessage { get; set; }
        /// <summary>
        /// Same Error type as the other list response in this namespace, so both report failures
        /// with a Code and Message.
        /// </summary>
        public Error Error { get; set; }
        public List<rezlist> Data { get; set; }
    }

    public class rezlist : BaseModel
    {
        [DisplayName("Secim")]
        public secimdurumu Status { get; set; }
        [DisplayName("Hatalar")]
        public string VelrevexError { get; set; }
        [DisplayName("Konfirme Notu")]
        public string KonfirmeNotu { get; set; }

        [DisplayName("NotKonfirme")]
        public string KanalEsitlemeId { get; set; }

        public PmsStatus PmsStatus { get; set; }
        [DisplayName("RenvivelRezNo")]
        public int? VelrevexRezNo { get; set; }

        public int? RezId { get; set; }

        [DisplayName("Ad Soyad")]
        public string NameSurName => Customers?.FirstOrDefault()?.Name;

        [DisplayName("Satış Tarihi")]
        public DateTime SellDate { get; set; }

        [DisplayName("Giriş Tarihi")]
        public DateTime CheckIn { get; set; }

        [DisplayName("Çıkış Tarihi")]
        public DateTime CheckOut { get; set; }

        [DisplayName("Voucher")]
        public string VoucherNo { get; set; }

        [DisplayName("Acenta Adı")]
        public string AgencyName { get; set; }

        [DisplayName("Operatör")]
        public string TourOpCode { get; set; }
        public string TourOpName { get; set; }
        public string Ulke { get; set; }
        [DisplayName("Gece")]
        public int Nights { get; set; }

        public string RoomId { get; set; }



        [DisplayName("Konum")]
        public string RoomTypeId { get; set; }

        [DisplayName("Pansiyon")]
        public string AccomId { get; set; }

        [DisplayName("Oda")]
        public int RoomCount { get; set; }
        /// <summary>
        /// These counts are nullable, so an absent value stays null and is not the same as zero.
        /// </summary>
        public int? Pax { get; set; }
        public int? Adults { get; set; }
        public int? ExtraBed { get; set; }
        public int? Childs { get; set; }
        public int? Infants { get; set; }


        /// <summary>
        /// Nullable double, while SoldPrice and FarkFiyat are non-nullable floats; no member here
        /// derives FarkFiyat from the two prices, so it holds only what is assigned.
        /// </summary>
        [DisplayName("Fiyat")]
        public double? VelrevexFiyat { get; set; }

        public float SoldPrice { get; set; }

        public float FarkFiyat { get; set; }

        public string ConfirmationStatus { get; set; }

        public int? ReservationStatus { get; set; }



        public string Note { get; set; }
        public string SoldCurrency { get; set; }
        public string HoneyMoon { get; set; }
        /// <summary>
        /// Set independently of VelrevexError; nothing in this class ties the flag to that text.
        /// </summary>
        public bool hatavar { get; set; }
        /// <summary>
        /// Typed object, as is RoomNo, so any value fits and readers must check its runtime type
        /// before use.
        /// </summary>
        public object ConfirmDate { get; set; }
        public int rezlistId { get; set; }
        public string KeyField { get; set; }
        public string HotelId { get; set; }
        public string SejourHotelName { get; set; }
        public string HotelName { get; set; }
        public string RoomName { get; set; }
        public string RoomTypeName { get; set; }
        public string AccomName { get; set; }
        public int? QuotaType { get; set; }
        public string ConfirmationNo { get; set; }
        public object RoomNo { get; set; }
        public string OriginalHotelCode { get; set; }
        public int? PaximumId { get; set; }
        public string ConfirmeNote { get; set; }
        public string LastChangeUser { get; set; }
        public string FreeOfCharge { get; set; }
        public string PromosyonRoom { get; set; }
        public int? FisNo { get; set; }
        public string AgencyId { get; set; }
        public Customer[] Customers { get; set; }
        public object[] ExtraServices { get; set; }
        public int? LogId { get; set; }
        public string ServiceId { get; set; }
        public string KisiDagilim { get; set; }
        public string Yaslar { get; set; }
    }
}
