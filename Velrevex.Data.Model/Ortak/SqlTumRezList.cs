/*
 * Holds one row of a wider reservation listing. The caller fills the fields, and get-only
 * properties compute on each read: nights from the check-in and check-out dates, and display names
 * for the payment state and reservation status codes. The setters raise no change notice, so
 * OnPropertyChanged must be called explicitly for bound views to refresh.
 */
using Velrevex.Interface;
using System;
using System.ComponentModel;
using System.Data.Entity;

namespace Velrevex.Data.Model.Ortak
{
    [Serializable]
    public class SqlTumRezList : INotifyPropertyChanged
    {
        public SqlTumRezList()
        {
        }
        public int RezId { get; set; }
        public int OdaId { get; set; }
        public string rez_no { get; set; }
        public string oda_adi { get; set; }
        public string rez_voucher { get; set; }
        public DateTime rez_cintarih { get; set; }
        public int Gece
        {
            get
            {
                // The date difference, time parts included, goes through Convert.ToInt32, which
                // rounds halves to even, so 1.5 days gives 2 and 2.5 days also gives 2. Reversed
                // dates give a negative count.
                return Convert.ToInt32((rez_couttarih - rez_cintarih).TotalDays);
            }
        }
        public DateTime rez_couttarih { get; set; }
        public int gecelememusteri_musterimusteriid { get; set; }
        public string musteri_ad { get; set; }
        public string musteri_soyadi { get; set; }
        public string ulke_adi { get; set; }
        public DateTime rez_satistarih { get; set; }
        public string grup_adi { get; set; }
        public string acenta_adi { get; set; }
        public string fiyatkonum_adi { get; set; }
        public string pansiyon_adi { get; set; }
        public int geceleme_pax { get; set; }
        public int geceleme_chi { get; set; }
        public int geceleme_fre { get; set; }
        public int geceleme_beb { get; set; }
        public string odakonum_adi { get; set; }
        public string ozellik_adi { get; set; }
        public double GunlukFiyat { get; set; }
        public double ToplamDoviz { get; set; }
        public string Doviz { get; set; }
        public double ToplamTL { get; set; }
        public string rezdetayek_aciklama { get; set; }
        public string rezdetayek_ozelaciklama { get; set; }
        public string Formul { get; set; }
        public DateTime rezdetayek_islenmetarih { get; set; }
        public DateTime rezdetayek_opsiyontarih { get; set; }
        public string vip_kodu { get; set; }
        public string vip_adi { get; set; }
        public string odeme_adi { get; set; }
        public string pazar_adi { get; set; }
        public string Staff { get; set; }
        public string rezdetayek_odemedurumu { get; set; }
        public string OdemeDurum
        {
            get
            {
                // Null stays null, and a member name or numeric text of OdemeDurumu becomes the
                // member name. An empty string or an unknown name throws when this property is
                // read.
                return rezdetayek_odemedurumu == null ? null
                : Enum.Parse(typeof(OdemeDurumu), rezdetayek_odemedurumu).ToString();
            }
        }
        public DateTime rez_guncellemetarihi { get; set; }
        public int onbreferans_id { get; set; }
        public int rez_status { get; set; }
        public int rez_tipi { get; set; }
        public int rez_turu { get; set; }
        public int gecelememusteri_columnorder { get; set; }
        public string Status
        {
            get
            {
                // rez_status is an int, so its text is always numeric and this parse does not
                // fail. A defined value yields the TipRezStatus member name, and a value with no
                // matching member comes back as its own digits.
                return Enum.Parse(typeof(TipRezStatus), rez_status.ToString()).ToString();
            }
        }
        public string EntegratorAdi { get; set; }
        public bool rez_silinmis { get; set; } 
        public DateTime rezdetayek_guncellemetarihi { get; set; }
        public object VelrevexDbManager { get; private set; }

        public event PropertyChangedEventHandler PropertyChanged;
        public void OnPropertyChanged(string name)
        {
            // Raises the event only when a handler is attached; the name passed in is not checked
            // against the class's properties.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
