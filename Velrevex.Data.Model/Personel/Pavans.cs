/*
 * Holds a serializable entry that ties a PersonelSirket record to a Hakedis record for a year and
 * month period, with a date, a decimal Tutar and an Aciklama text. Mapped setters raise
 * OnPropertyChanged only on a real change. The unmapped DonemTarih exposes the period as a
 * DateTime and keeps it in step with DonemYil and DonemAy. Editing is routed to the FrmAvans form
 * through the inherited formac call.
 */
using System;
using Velrevex.Interface;
using Velrevex.Data.Model.Ortak;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrevex.Data.Model.Personel
{
    [Serializable()]
    public class Pavans : BaseModel
    {
        private int _PersonelSirketId;
        private int _DonemYil;
        private int _DonemAy;
        private DateTime _Tarih;
        private int _HakedisId;
        private decimal _Tutar;
        private string _Aciklama;

        public Pavans() : base() { }

        public int PersonelSirketId { get { return _PersonelSirketId; } set { if (_PersonelSirketId != value) { _PersonelSirketId = value; OnPropertyChanged("PersonelSirketId"); } } }
        public virtual PersonelSirket PersonelSirket { get; set; }

        public int DonemYil { get { return _DonemYil; } set { if (_DonemYil != value) { _DonemYil = value; OnPropertyChanged("DonemYil"); } } }

        public int DonemAy { get { return _DonemAy; } set { if (_DonemAy != value) { _DonemAy = value; OnPropertyChanged("DonemAy"); } } }

        public DateTime Tarih { get { return _Tarih; } set { if (_Tarih != value) { _Tarih = value; OnPropertyChanged("Tarih"); } } }

        public int HakedisId { get { return _HakedisId; } set { if (_HakedisId != value) { _HakedisId = value; OnPropertyChanged("HakedisId"); } } }
        public virtual Hakedis Hakedis { get; set; }

        public decimal Tutar { get { return _Tutar; } set { if (_Tutar != value) { _Tutar = value; OnPropertyChanged("Tutar"); } } }

        public string Aciklama { get { return _Aciklama; } set { if (_Aciklama != value) { _Aciklama = value; OnPropertyChanged("Aciklama"); } } }

        public override bool GetRamde()
        {
            return true;
        }

        private DateTime _DonemTarih;
        [NotMapped]
        public DateTime DonemTarih
        {
            get
            {
                // Rebuilds the value as day 1 of the stored period whenever both parts are
                // positive, so a day set through the setter reads back as 1: a value on the 17th
                // returns the 1st. A DonemAy above 12 makes the DateTime constructor throw
                // ArgumentOutOfRangeException. With either part zero, the last stored value is
                // returned, or DateTime.MinValue if none was ever set.
                if (DonemYil > 0 && DonemAy > 0) _DonemTarih = new DateTime(DonemYil, DonemAy, 1);
                return _DonemTarih;
            }
            set
            {
                if (_DonemTarih != value)
                {
                    // A DateTime always has Year and Month of at least 1, so both checks pass and
                    // the setter always copies them into the mapped fields, raising their own
                    // notifications before the one for DonemTarih.
                    if (value.Year > 0) DonemYil = value.Year;
                    if (value.Month > 0) DonemAy = value.Month;
                    _DonemTarih = value;
                    OnPropertyChanged("DonemTarih");
                }
            }
        }





        public override List<string> IEditGetSecenekler()
        {
            List<string> liste = new List<string>();
            liste.Add("FrmAvans");
            return liste;
        }
        /// <summary>
        /// Opens the form named by Editor via formac and hands it back under the Form key of
        /// parametreler; always returns true.
        /// </summary>
        public override bool IEditRun(ref IRenvivelParam parametreler, string Editor)
        {
            parametreler.PutParam("Form", formac(Editor, ref parametreler, false));
            return true;
        }

        public override string DefEditor()
        {
            return "FrmAvans";
        }
        public override bool IEditRunable(ref IRenvivelParam parametreler, string Editor)
        {
            return true;

        }


        public override string modellisteadi()
        {
            return "Pavans";
        }
    }
}
