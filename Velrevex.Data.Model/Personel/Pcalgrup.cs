/*
 * Defines a serializable entity scoped by SirketId, with a code, a name, a PerCalGrupTipi value
 * and six flags, built on BaseModel. Every setter raises OnPropertyChanged only when the value
 * actually changes. One unique index pairs SirketId with Kodu, so a code may repeat across
 * SirketId values but not inside one. All edit hooks name FrmCalGrupTanim, and delete permission
 * comes unchanged from the base class.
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
    public class Pcalgrup : BaseModel
    {
        private int _SirketId;
        private string _Kodu;
        private string _Adi;
        private PerCalGrupTipi _CalGrupTipi;
        private bool _Ssk;
        private bool _Issizlik;
        private bool _Damga;
        private bool _Gelir;
        private bool _OzelInd;
        private bool _Pasif;


        public Pcalgrup() : base() { }

        [Required]
        [Index("SirketKod", 1, IsUnique = true)]
        public int SirketId { get { return _SirketId; } set { if (_SirketId != value) { _SirketId = value; OnPropertyChanged("SirketId"); } } }
        public virtual Sirket Sirket { get; set; }

        /// <summary>
        /// The setter does no duplicate check; only the SirketKod unique index rejects a repeated
        /// Kodu within one SirketId.
        /// </summary>
        [Index("SirketKod", 2, IsUnique = true)]
        public string Kodu { get { return _Kodu; } set { if (_Kodu != value) { _Kodu = value; OnPropertyChanged("Kodu"); } } }

        public string Adi { get { return _Adi; } set { if (_Adi != value) { _Adi = value; OnPropertyChanged("Adi"); } } }

        public PerCalGrupTipi CalGrupTipi { get { return _CalGrupTipi; } set { if (_CalGrupTipi != value) { _CalGrupTipi = value; OnPropertyChanged("CalGrupTipi"); } } }

        public bool Ssk { get { return _Ssk; } set { if (_Ssk != value) { _Ssk = value; OnPropertyChanged("Ssk"); } } }

        public bool Issizlik { get { return _Issizlik; } set { if (_Issizlik != value) { _Issizlik = value; OnPropertyChanged("Issizlik"); } } }

        public bool Damga { get { return _Damga; } set { if (_Damga != value) { _Damga = value; OnPropertyChanged("Damga"); } } }

        public bool Gelir { get { return _Gelir; } set { if (_Gelir != value) { _Gelir = value; OnPropertyChanged("Gelir"); } } }

        public bool OzelInd { get { return _OzelInd; } set { if (_OzelInd != value) { _OzelInd = value; OnPropertyChanged("OzelInd"); } } }

        public bool Pasif { get { return _Pasif; } set { if (_Pasif != value) { _Pasif = value; OnPropertyChanged("Pasif"); } } }

        public override bool GetRamde()
        {
            return true;
        }





        public override List<string> IEditGetSecenekler()
        {
            List<string> liste = new List<string>();
            liste.Add("FrmCalGrupTanim");
            return liste;
        }
        /// <summary>
        /// Shows the form chosen by Editor through the inherited formac and places the result under
        /// the Form key of parametreler; returns true whatever formac yields.
        /// </summary>
        public override bool IEditRun(ref IRenvivelParam parametreler, string Editor)
        {
            parametreler.PutParam("Form", formac(Editor, ref parametreler, false));
            return true;
        }

        public override string DefEditor()
        {
            return "FrmCalGrupTanim";
        }
        /// <summary>
        /// Always true, so editing is never refused by this model.
        /// </summary>
        public override bool IEditRunable(ref IRenvivelParam parametreler, string Editor)
        {
            return true;

        }

        /// <summary>
        /// Returns the class name as the model list name.
        /// </summary>
        public override string modellisteadi()
        {
            return "Pcalgrup";
        }

        public override bool ISilRunable(ref IRenvivelParam parametreler)
        {

            return base.ISilRunable(ref parametreler);

        }
    }
}
