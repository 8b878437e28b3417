/*
 * Defines a serializable entity scoped by SirketId, built on BaseModel, whose properties raise
 * change notifications and whose overrides plug it into the shared edit and delete flow. Each
 * setter writes its backing field and calls OnPropertyChanged only when the new value differs, so
 * assigning the same value raises nothing. Three unique composite indexes keep Sira, Kodu and the
 * HakedisTipi plus IcSira pair distinct within one SirketId. Every edit hook names the single form
 * FrmHakedisTanim, opened through the inherited formac call.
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
    public class Hakedis : BaseModel
    {
        private int _SirketId;
        private int _Sira;
        private string _Kodu;
        private string _Adi;
        private string _KisaKod;
        private PerHakedisTipi _HakedisTipi;
        private int? _IcSira;
        private PerUcretTipi _UcretTipi;
        private PerGunTipi _GunTipi;
        private decimal _Carpan;
        private bool _Ssk;
        private bool _Issizlik;
        private bool _Damga;
        private bool _Gelir;
        private bool _Pasif;


        public Hakedis() : base() { }

        /// <summary>
        /// Read-only alias of the inherited Id; NotMapped keeps it from becoming a second column,
        /// and it has no setter, so keys are still assigned through Id.
        /// </summary>
        [NotMapped]
        public int HakedisId { get { return Id; } }

        /// <summary>
        /// SirketId leads all three unique indexes, so uniqueness holds per SirketId: two SirketId
        /// values may both use Sira 1 or the same Kodu, but one SirketId may not repeat either.
        /// </summary>
        [Required]
        [Index("SirketSira", 1, IsUnique = true)]
        [Index("SirketKod", 1, IsUnique = true)]
        [Index("SirketIcSira", 1, IsUnique = true)]
        public int SirketId { get { return _SirketId; } set { if (_SirketId != value) { _SirketId = value; OnPropertyChanged("SirketId"); } } }
        public virtual Sirket Sirket { get; set; }

        [Index("SirketSira", 2, IsUnique = true)]
        public int Sira { get { return _Sira; } set { if (_Sira != value) { _Sira = value; OnPropertyChanged("Sira"); } } }

        [Index("SirketKod", 2, IsUnique = true)]
        public string Kodu { get { return _Kodu; } set { if (_Kodu != value) { _Kodu = value; OnPropertyChanged("Kodu"); } } }

        public string Adi { get { return _Adi; } set { if (_Adi != value) { _Adi = value; OnPropertyChanged("Adi"); } } }

        public string KisaKod { get { return _KisaKod; } set { if (_KisaKod != value) { _KisaKod = value; OnPropertyChanged("KisaKod"); } } }

        [Index("SirketIcSira", 2, IsUnique = true)]
        public PerHakedisTipi HakedisTipi { get { return _HakedisTipi; } set { if (_HakedisTipi != value) { _HakedisTipi = value; OnPropertyChanged("HakedisTipi"); } } }

        /// <summary>
        /// Third column of SirketIcSira after SirketId and HakedisTipi, so the same IcSira may
        /// repeat under different HakedisTipi values of one SirketId.
        /// </summary>
        [Index("SirketIcSira", 3, IsUnique = true)]
        public int? IcSira { get { return _IcSira; } set { if (_IcSira != value) { _IcSira = value; OnPropertyChanged("IcSira"); } } }

        public PerUcretTipi UcretTipi { get { return _UcretTipi; } set { if (_UcretTipi != value) { _UcretTipi = value; OnPropertyChanged("UcretTipi"); } } }

        public PerGunTipi GunTipi { get { return _GunTipi; } set { if (_GunTipi != value) { _GunTipi = value; OnPropertyChanged("GunTipi"); } } }

        public decimal Carpan { get { return _Carpan; } set { if (_Carpan != value) { _Carpan = value; OnPropertyChanged("Carpan"); } } }

        public bool Ssk { get { return _Ssk; } set { if (_Ssk != value) { _Ssk = value; OnPropertyChanged("Ssk"); } } }

        public bool Issizlik { get { return _Issizlik; } set { if (_Issizlik != value) { _Issizlik = value; OnPropertyChanged("Issizlik"); } } }

        public bool Damga { get { return _Damga; } set { if (_Damga != value) { _Damga = value; OnPropertyChanged("Damga"); } } }

        public bool Gelir { get { return _Gelir; } set { if (_Gelir != value) { _Gelir = value; OnPropertyChanged("Gelir"); } } }

        public bool Pasif { get { return _Pasif; } set { if (_Pasif != value) { _Pasif = value; OnPropertyChanged("Pasif"); } } }

        public override bool GetRamde()
        {
            return true;
        }



        /// <summary>
        /// Returns a fresh one-item list naming the same form as DefEditor; change both together if
        /// the form is renamed.
        /// </summary>
        public override List<string> IEditGetSecenekler()
        {
            List<string> liste = new List<string>();
            liste.Add("FrmHakedisTanim");
            return liste;
        }
        /// <summary>
        /// Opens the form named by Editor through the inherited formac and stores its result under
        /// the Form key of parametreler for the caller; it reports true whatever formac returns.
        /// </summary>
        public override bool IEditRun(ref IRenvivelParam parametreler, string Editor)
        {
            parametreler.PutParam("Form", formac(Editor, ref parametreler, false));
            return true;
        }

        public override string DefEditor()
        {
            return "FrmHakedisTanim";
        }
        /// <summary>
        /// Always true, so this model never blocks the edit action.
        /// </summary>
        public override bool IEditRunable(ref IRenvivelParam parametreler, string Editor)
        {
            return true;

        }

        public override string modellisteadi()
        {
            return "Hakedis";
        }

        /// <summary>
        /// Adds no rule of its own; delete permission is decided entirely by the base class.
        /// </summary>
        public override bool ISilRunable(ref IRenvivelParam parametreler)
        {

            return base.ISilRunable(ref parametreler);

        }
    }
}
