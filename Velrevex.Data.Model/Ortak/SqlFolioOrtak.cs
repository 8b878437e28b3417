/*
 * Holds one row of the folio list queries from sqlFolioHazirla and sqlGrupFolioHazirla.
 * ConvertToList fills the properties by exact name match with the outer column list.
 */
using System;

namespace Velrevex.Data.Model.Ortak
{
    public class SqlFolioOrtak
    {
        public SqlFolioOrtak()
        { }

        /// <summary>
        /// These match the quoted aliases "FolioId" and "RezId"; the rest match lower-case column
        /// names.
        /// </summary>
        public int RezId { get; set; }
        public int FolioId { get; set; }
        public string folio_no { get; set; }   // folio.no is text (FolioAc writes "<rez no>-<n>")
        public string musteri_adi { get; set; }
        public string musteri_soyadi { get; set; }
        public string acenta_kodu { get; set; }
        public string acenta_adi { get; set; }

        public DateTime rez_cintarih { get; set; }
        public DateTime rez_couttarih { get; set; }
        public string rez_voucher { get; set; }
        public decimal borc { get; set; }
        public decimal alacak { get; set; }
        public decimal bakiye { get; set; }
        public int folio_tipi { get; set; }
        public int folio_durumu { get; set; }
        public decimal gunlukfiyat { get; set; }
        public string doviz { get; set; }
        public decimal toplamdoviz { get; set; }
        public decimal toplamtl { get; set; }
        public string durumu { get; set; }
        public int rez_status { get; set; }
        public int rez_turu { get; set; }
        public string oda_adi { get; set; }
        public string odeme_adi { get; set; }
        public string ulke_adi { get; set; }
        public string pazar_adi { get; set; }
        public TimeSpan rezek_cout { get; set; }
        public string rezek_aciklama { get; set; }
        public string pansiyon_adi { get; set; }
        public int onbreferans_id { get; set; }

        /// <summary>
        /// Nights are check-out minus check-in, rounded to a whole number: check-in on day 10 and
        /// check-out on day 13 gives 3. A same-day stay gives 0, while the query's GunlukFiyat
        /// divides such a stay by 1.
        /// </summary>
        public int Gece
        {
            get
            {
                return Convert.ToInt32((rez_couttarih - rez_cintarih).TotalDays);
            }
        }
    }
}
