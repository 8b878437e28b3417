/*
 * Holds one reservation row for a listing. The caller fills the flat fields, and get-only
 * properties derive values from them: a night count from the two dates, readable names from stored
 * enum codes, and a stay figure looked up by customer id. The derived properties recompute on
 * every read, so changing a date, a code or the customer id changes what they return. The setters
 * do not raise PropertyChanged, so code that edits a field must call OnPropertyChanged itself for
 * bound views to refresh.
 */
using Velrevex.Interface;
using System;
using System.ComponentModel;

namespace Velrevex.Data.Model.Ortak
{
    [Serializable]
    public class SqlRezList : INotifyPropertyChanged
    {
        public SqlRezList()
        {
        }
        
        public int geceleme_odasayisi { get; set; }
        public int RezId { get; set; }
        public int rez_id { get; set; }
        public int OdaId { get; set; }
        public string rez_xmin { get; set; }
        public int rez_status { get; set; }
        public string rez_statusaciklama { get; set; }
        public string rez_no { get; set; }
        public string oda_kodu { get; set; }
        public string odatemiz_temiz { get; set; }
        public string odatemiz_kodu { get; set; }
        public string odatemiz_arkaplanargb { get; set; }
        public string OdaDurum
        {
            get
            {
                // odatemiz_temiz may hold a TipOdaTemiz member name or a number as text, and
                // Enum.Parse turns either into the member name. An undefined number comes back as
                // its digits, while an empty string or an unknown name throws when this property
                // is read; null passes through as null.
                return odatemiz_temiz == null ? null
                : Enum.Parse(typeof(TipOdaTemiz), odatemiz_temiz).ToString();
            }
        }
        public string onburo_durumu { get; set; }
        public int gecelememusteri_musterimusteriid { get; set; }
        public string musteri_ad { get; set; }
        public string musteri_soyadi { get; set; }
        public string TumMisafiler { get; set; }
        public string acenta_adi { get; set; }
        public TimeSpan rezdetayek_cinsaat { get; set; }
        public DateTime rez_cintarih { get; set; }
        public int Gece
        {
            get
            {
                // Subtracts the full DateTime values, time parts included, and Convert.ToInt32
                // rounds halves to even, so 2.5 days gives 2 and 3.5 gives 4. Check-in on the 10th
                // and check-out on the 13th, both at midnight, gives 3, and a check-out earlier
                // than check-in gives a negative count.
                return Convert.ToInt32((rez_couttarih - rez_cintarih).TotalDays);
            }
        }
        public DateTime rez_couttarih { get; set; }
        public TimeSpan rezdetayek_coutsaat { get; set; }
        public TimeSpan rezdetayek_latecoutzaman { get; set; }
        public TimeSpan rezdetayek_transfersaat { get; set; }
        public string grup_adi { get; set; }
        public string rez_voucher { get; set; }
        public int geceleme_pax { get; set; }
        public int geceleme_chi { get; set; }
        public int geceleme_fre { get; set; }
        public int geceleme_beb { get; set; }
        public string odakonum_adi { get; set; }
        public string fiyatkonum_adi { get; set; }
        public string pansiyon_adi { get; set; }
        public decimal rez_tutardv { get; set; }
        public double tutargunluk { get; set; }
        public string rez_doviz { get; set; }
        public string rezdetayek_aciklama { get; set; }
        public string aciklama2 { get; set; }
        public DateTime rez_satistarih { get; set; }
        public DateTime rezdetayek_islenmetarih { get; set; }
        public DateTime rezdetayek_opsiyontarih { get; set; }
        public string ulke_adi { get; set; }
        public int? Kalis
        {
            get
            {
                // Looked up anew on every read using gecelememusteri_musterimusteriid; when
                // ReadRam returns null the result is null rather than an exception.
                return Velrevex.Interface.Data.ReadRam<Musteri>(gecelememusteri_musterimusteriid)?.Kalis;
            }
        }
        public string vip_kodu { get; set; }
        public string vip_adi { get; set; }
        public string odeme_adi { get; set; }
        public string pazar_adi { get; set; }
        public string rezdetayek_odemedurumu { get; set; }
        public string OdemeDurum
        {
            get
            {
                // Same conversion as OdaDurum but against OdemeDurumu: null stays null, a name or
                // numeric text becomes the member name, and an unknown name throws on read.
                return rezdetayek_odemedurumu == null ? null
                : Enum.Parse(typeof(OdemeDurumu), rezdetayek_odemedurumu).ToString();
            }
        }

        public DateTime rez_guncellemetarihi { get; set; }
        public DateTime oda_guncellemetarihi { get; set; }
        public int onbreferans_id { get; set; }
        public bool gecgiris { get; set; }
        public object VelrevexDbManager { get; private set; }

        public event PropertyChangedEventHandler PropertyChanged;
        public void OnPropertyChanged(string name)
        {
            // Does nothing when no handler is attached, and the name passed in is not checked
            // against the class's properties.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
