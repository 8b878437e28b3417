/*
 * Flat row per reservation: ids, status and voucher, processing, sale and stay dates, night count,
 * and guest name, sex, nationality, age and contact fields. It also carries acenta, pazar, price,
 * pansiyon and room data, pax counts, notes and totals. Many fields overlap OpexGuest, but here
 * every date is a non-nullable DateTime, ids are int and amounts are double. pax, chi, beb, fre,
 * tekrarsayisi and odasayisi stay strings.
 */
using System;

namespace Velrevex.WebApis.ViewClasses.Opex
{
    public class OpexSqlResult
    {
        public int rez_id { get; set; }

        public string durum { get; set; }

        /// <summary>
        /// rezno is an int here but a string in OpexGuest.
        /// </summary>
        public int rezno { get; set; }

        public string voucherno { get; set; }

        public string odaadi { get; set; }
        
        public DateTime islenmetarihi { get; set; }

        public DateTime satistarihi { get; set; }
        
        public DateTime cintarih { get; set; }
        
        public DateTime couttarih { get; set; }

        public int geceleme { get; set; }

        public int musteriid { get; set; }
        
        public string adi { get; set; }
        
        public string soyadi { get; set; }
        
        public string cinsiyet { get; set; }

        public string uyruk { get; set; }

        public string yas { get; set; }

        public string telno { get; set; }

        public string email { get; set; }

        public string email2 { get; set; }

        public string yanindakiler { get; set; }
        
        public string pazaradi { get; set; }
        
        public string ulkeadi { get; set; }
        
        public string acentakodu { get; set; }
        
        public string acentaadi { get; set; }
        
        public string fiyatkonum { get; set; }
        
        public string pansiyon { get; set; }

        public string oda { get; set; }

        public string pax { get; set; }

        public string chi { get; set; }

        public string beb { get; set; }

        public string fre { get; set; }
        
        public string odakonum { get; set; }
        
        public string aciklama { get; set; }
        
        public string aciklama2 { get; set; }
        
        public string vipadi { get; set; }

        public double ortgunluk { get; set; }

        public double toplamtutar { get; set; }
        
        public string doviz { get; set; }

        public bool sabitfiyat { get; set; }
        
        public string yataktip { get; set; }

        /// <summary>
        /// Unlike OpexGuest.dtarihi, this field is non-nullable, so an unset value reads as
        /// DateTime.MinValue.
        /// </summary>
        public DateTime dtarihi { get; set; }

        public string acenta { get; set; }

        public string uyrukkodu { get; set; }

        public string ulke { get; set; }

        public string tekrarsayisi { get; set; }

        public string odasayisi { get; set; }
        
        public string ethosadi { get; set; }
        
    }
}
