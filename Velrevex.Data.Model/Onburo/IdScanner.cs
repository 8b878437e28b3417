/*
 * Stores the fields read from one identity document: identity and passport numbers, names, dates,
 * parents' names, a room number, the user code, and the two sides of the document as strings. The
 * rows are not held in memory.
 */
using Velrevex.Interface;
using System;

namespace Velrevex.Data.Model.Onburo
{
    public class IdScanner : BaseModel
	{
		public IdScanner()
		{
		}

        /// <summary>
        /// An int with no enum, so what each value means is not fixed here.
        /// </summary>
        public int KimlikTuru { get; set; }
        public string Uyruk { get; set; }
        public string TcKimlikNo { get; set; }
        public string PasaportNo { get; set; }
        public string SeriNo { get; set; }
        /// <summary>
        /// These dates are non-nullable, so a missing value stays as DateTime.MinValue unless it is
        /// set.
        /// </summary>
        public DateTime GecerlilikTarihi { get; set; }
        public string Ad { get; set; }
        public string Soyad { get; set; }
        public string Cinsiyet { get; set; }
        public DateTime DogumTarihi { get; set; }
        public string AnneAdi { get; set; }
        public string BabaAdi { get; set; }
        public string Aciklama { get; set; }
        public string OdaNo { get; set; }
        public string KullaniciKodu { get; set; }
        public string OnYuz { get; set; }
        public string ArkaYuz { get; set; }
        /// <summary>
        /// Nullable, so there are three states: not set, false and true.
        /// </summary>
        public bool? Aktarim { get; set; }
           

        public override bool GetRamde()
        {
            return false;
        }
    }
}
