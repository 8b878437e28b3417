/*
 * Defines the maintenance master data. BakimStok is a stock item placed in an inventory group,
 * with an optional location, job type and maintenance type, an extra-details record (BakimStokEk),
 * and collections of contents and machines. BakimEnvanter is the inventory group, and BakimTipi is
 * a schedule type with an interval and weekday flags. Every property setter compares, stores and
 * calls OnPropertyChanged only when the value differs. All three BaseModelTanim types share the
 * same edit wiring: each names its form, and IEditRun opens that form through formac and returns
 * it in the caller's parameter bag under "Form".
 */
namespace Velrevex.Data.Model.Crm
{
    using Newtonsoft.Json;
    using Velrevex.Interface;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ComponentModel.Design;
    /// <summary>
    /// Optional extra details for a BakimStok, linked through the BakimStok navigation. Every field
    /// is a string or a nullable value, so a record with nothing filled in is still valid.
    /// </summary>
    [Serializable]
    public class BakimStokEk : BaseModel, IslemYetkiKontrol
    {
        private string _SorumluPersonel;
        private string _Marka;
        private string _Guc;
        private string _Aciklama;
        /// <summary>
        /// The setters for lifetime, lifetime type, lifetime start and the warranty dates check
        /// nothing against each other. Any combination is accepted, including a warranty end before
        /// its start.
        /// </summary>
        private Int32? _MakinaOmru;
        private omurtipi? _Omurtipi;
        private DateTime? _GarantiBaslangic;
        private DateTime? _GarantiBitis;
        private DateTime? _OmurBaslangic;

        public BakimStokEk()
        {
        }

        public string SorumluPersonel
        {
            get { return _SorumluPersonel; }
            set
            {
                // Strings are compared by value, so assigning an equal string raises no
                // notification, while changing null to an empty string counts as a change.
                if (_SorumluPersonel != value)
                {
                    _SorumluPersonel = value;
                    OnPropertyChanged("SorumluPersonel");
                }
            }
        }

        public string Marka
        {
            get { return _Marka; }
            set
            {
                if (_Marka != value)
                {
                    _Marka = value;
                    OnPropertyChanged("Marka");
                }
            }
        }

        public string Guc
        {
            get { return _Guc; }
            set
            {
                if (_Guc != value)
                {
                    _Guc = value;
                    OnPropertyChanged("Guc");
                }
            }
        }
        public string Aciklama
        {
            get { return _Aciklama; }
            set
            {
                if (_Aciklama != value)
                {
                    _Aciklama = value;
                    OnPropertyChanged("Aciklama");
                }
            }
        }
        public Int32? MakinaOmru
        {
            get { return _MakinaOmru; }
            set
            {
                if (_MakinaOmru != value)
                {
                    _MakinaOmru = value;
                    OnPropertyChanged("MakinaOmru");

                }
            }
        }
        public omurtipi? Omurtipi
        {
            get { return _Omurtipi; }
            set
            {
                if (_Omurtipi != value)
                {
                    _Omurtipi = value;
                    OnPropertyChanged("Omurtipi");
                }
            }
        }

        public DateTime? GarantiBaslangic
        {
            get { return _GarantiBaslangic; }
            set
            {
                if (_GarantiBaslangic != value)
                {
                    _GarantiBaslangic = value;
                    OnPropertyChanged("GarantiBaslangic");
                }
            }
        }

        public DateTime? GarantiBitis
        {
            get { return _GarantiBitis; }
            set
            {
                if (_GarantiBitis != value)
                {
                    _GarantiBitis = value;
                    OnPropertyChanged("GarantiBitis");
                }
            }
        }

        public DateTime? OmurBaslangic
        {
            get { return _OmurBaslangic; }
            set
            {
                if (_OmurBaslangic != value)
                {
                    _OmurBaslangic = value;
                    OnPropertyChanged("OmurBaslangic");
                }
            }
        }

        public virtual BakimStok BakimStok { get; set; }

        /// <summary>
        /// Returns true for every instance, as all four types in this file do.
        /// </summary>
        public override bool GetRamde()
        {
            return true;
        }
    }

    /// <summary>
    /// Maintenance stock item. It belongs to one BakimEnvanter through the non-nullable
    /// BakimEnvanterId, while location, job type and maintenance type are optional nullable keys.
    /// </summary>
    [Serializable]
    public class BakimStok : BaseModelTanim, IBakimOlustur
    {
        /// <summary>
        /// New items take SirketId from OnburoParams.Sid when constructed, so that value must
        /// already be set before an item is created. Both collections start empty rather than null,
        /// so callers can add to them at once.
        /// </summary>
        public BakimStok()
        {
            this.SirketId = OnburoParams.Sid;
            this.BakimIcerikler = new List<BakimIcerik>();
            this.BakimMakinalar = new List<BakimMakina>();
        }

        public ICollection<BakimIcerik> BakimIcerikler { get; set; }

        private int _BakimEnvanterId;
        /// <summary>
        /// Non-nullable, so 0 is the value until an inventory group is assigned.
        /// </summary>
        public int BakimEnvanterId
        {
            get { return _BakimEnvanterId; }
            set
            {
                if (_BakimEnvanterId != value)
                {
                    _BakimEnvanterId = value;
                    OnPropertyChanged("BakimEnvanterId");
                }
            }
        }
        public virtual BakimEnvanter BakimEnvanter { get; set; }

        /// <summary>
        /// Extra-details record for this item; it may be null when none was created.
        /// </summary>
        public virtual BakimStokEk BakimStokEk { get; set; }

        private Int32? _BolumYerId;
        public Int32? BolumYerId
        {
            get { return _BolumYerId; }
            set
            {
                if (_BolumYerId != value)
                {
                    _BolumYerId = value;
                    OnPropertyChanged("BolumYerId");
                }
            }
        }
        public virtual BolumYer BolumYer { get; set; }

        private Int32? _IstipiTumId;
        public Int32? IstipiTumId
        {
            get { return _IstipiTumId; }
            set
            {
                if (_IstipiTumId != value)
                {
                    _IstipiTumId = value;
                    OnPropertyChanged("IstipiTumId");
                }
            }
        }
        public virtual IstipiTum IstipiTum { get; set; }

        private Int32? _BakimTipiId;
        public Int32? BakimTipiId
        {
            get { return _BakimTipiId; }
            set
            {
                if (_BakimTipiId != value)
                {
                    _BakimTipiId = value;
                    OnPropertyChanged("BakimTipiId");
                }
            }
        }
        public virtual BakimTipi BakimTipi { get; set; }


        /// <summary>
        /// Machines of this stock item. BakimMakinaEk.Getir finds them again in memory by their
        /// BakimStokId.
        /// </summary>
        public virtual ICollection<BakimMakina> BakimMakinalar { get; set; }

        #region IEdit   
        /// <summary>
        /// Offers a single editor choice, the same form that DefEditor returns.
        /// </summary>
        public override List<string> IEditGetSecenekler()
        {
            List<string> secenekler = new List<string>();
            secenekler.Add("FrmBakimStok");
            return secenekler;
        }

        /// <summary>
        /// Opens the named editor through the base formac and stores the returned form under the
        /// key "Form" in the caller's bag, so the caller reads the form from there. It always
        /// reports success.
        /// </summary>
        public override bool IEditRun(ref IRenvivelParam parametreler, string Editor)
        {
            parametreler.PutParam("Form", formac(Editor, ref parametreler, false));
            return true;
        }

        public override string DefEditor()
        {
            return "FrmBakimStok";
        }

        /// <summary>
        /// No precondition: editing is allowed for any record and any editor name.
        /// </summary>
        public override bool IEditRunable(ref IRenvivelParam parametreler, string Editor)
        {
            return true;
        }
        #endregion IEdit

        /// <summary>
        /// Name under which this model is listed.
        /// </summary>
        public override string modellisteadi()
        {
            return "BakimStok";
        }

        #region RamData
        public override bool GetRamde()
        {
            return true;
        }
        #endregion RamData
        #region Olustur
        public List<string> IBakimOlusturGetSecenekler()
        {
            return null;
        }
        /// <summary>
        /// Builds its own empty BasitParams instead of using the caller's bag, which is neither
        /// read nor changed. The runnable check does not affect the result, which is always true.
        /// </summary>
        public bool IBakimOlusturRun(ref IRenvivelParam parametreler)
        {

            IRenvivelParam par = new BasitParams();
            if (IBakimOlusturRunable(ref par))
            {

            }
            return true;
        }
        /// <summary>
        /// Always true, so the creation step is never blocked.
        /// </summary>
        public bool IBakimOlusturRunable(ref IRenvivelParam parametreler)
        {
            return true;
        }
        #endregion Olustur

        #region Model Validate
        public void IcValidate(string s)
        {
            if (s == "sdfgjshdkfjghskdlfjg")
            {

            }
        }

        /// <summary>
        /// Runs base validation first, then IcValidate on the same string, and returns the base
        /// result list. IcValidate returns nothing, so the list is exactly what the base produced.
        /// </summary>
        public override IModelResultList ModelValidate(string s)
        {
            var l = base.ModelValidate(s);
            this.IcValidate(s);
            return l;
        }
        #endregion Model Validate
    }

    /// <summary>
    /// Inventory group that owns BakimStok items through their BakimEnvanterId. It uses the same
    /// company stamping and edit wiring as BakimStok, with FrmBakimEnvanter as its form.
    /// </summary>
    [Serializable]
    public class BakimEnvanter : BaseModelTanim
    {
        public BakimEnvanter()
        {
            // Starts with an empty item collection and takes its company from OnburoParams.Sid, so
            // that value must be set before the group is created.
            this.BakimStoklar = new List<BakimStok>();
            this.SirketId = OnburoParams.Sid;
        }

        public ICollection<BakimStok> BakimStoklar { get; set; }

        #region IEdit   
        public override List<string> IEditGetSecenekler()
        {
            List<string> secenekler = new List<string>();
            secenekler.Add("FrmBakimEnvanter");
            return secenekler;
        }

        public override bool IEditRun(ref IRenvivelParam parametreler, string Editor)
        {
            parametreler.PutParam("Form", formac(Editor, ref parametreler, false));
            return true;
        }

        public override string DefEditor()
        {
            return "FrmBakimEnvanter";
        }

        public override bool IEditRunable(ref IRenvivelParam parametreler, string Editor)
        {
            return true;
        }
        #endregion IEdit
        public override string modellisteadi()
        {
            return "BakimEnvanter";
        }

        #region RamData
        public override bool GetRamde()
        {
            return true;
        }
        #endregion RamData
    }

    /// <summary>
    /// Maintenance schedule type made of an interval count, gun, and seven weekday flags. All eight
    /// are nullable, so a value that was never set stays distinct from an explicit false or zero,
    /// and nothing here links the interval to the flags.
    /// </summary>
    [Serializable]

    public class BakimTipi : BaseModelTanim, IEkle
    {
        /// <summary>
        /// Only the company is seeded; gun and every weekday flag start as null.
        /// </summary>
        public BakimTipi()
        {
            this.SirketId = OnburoParams.Sid;
        }

        private System.Nullable<int> _gun;

        private System.Nullable<bool> _Pazartesi;

        private System.Nullable<bool> _Sali;

        private System.Nullable<bool> _Carsamba;

        private System.Nullable<bool> _Persembe;

        private System.Nullable<bool> _Cuma;

        private System.Nullable<bool> _Ctesi;

        private System.Nullable<bool> _Pazar;

        public System.Nullable<int> gun
        {
            get
            {
                return this._gun;
            }

            set
            {
                // Uses lifted nullable comparison: null to 0 counts as a change and notifies,
                // while null to null does not. The weekday setters below behave the same way with
                // false.
                if ((this._gun != value))
                {
                    this._gun = value;
                    this.OnPropertyChanged("gun");
                }
            }
        }

        public System.Nullable<bool> Pazartesi
        {
            get
            {
                return this._Pazartesi;
            }

            set
            {
                if ((this._Pazartesi != value))
                {
                    this._Pazartesi = value;
                    this.OnPropertyChanged("Pazartesi");
                }
            }
        }

        public System.Nullable<bool> Sali
        {
            get
            {
                return this._Sali;
            }

            set
            {
                if ((this._Sali != value))
                {
                    this._Sali = value;
                    this.OnPropertyChanged("Sali");
                }
            }
        }

        public System.Nullable<bool> Carsamba
        {
            get
            {
                return this._Carsamba;
            }

            set
            {
                if ((this._Carsamba != value))
                {
                    this._Carsamba = value;
                    this.OnPropertyChanged("Carsamba");
                }
            }
        }

        public System.Nullable<bool> Persembe
        {
            get
            {
                return this._Persembe;
            }

            set
            {
                if ((this._Persembe != value))
                {
                    this._Persembe = value;
                    this.OnPropertyChanged("Persembe");
                }
            }
        }

        public System.Nullable<bool> Cuma
        {
            get
            {
                return this._Cuma;
            }

            set
            {
                if ((this._Cuma != value))
                {
                    this._Cuma = value;
                    this.OnPropertyChanged("Cuma");
                }
            }
        }

        public System.Nullable<bool> Ctesi
        {
            get
            {
                return this._Ctesi;
            }

            set
            {
                if ((this._Ctesi != value))
                {
                    this._Ctesi = value;
                    this.OnPropertyChanged("Ctesi");
                }
            }
        }

        public System.Nullable<bool> Pazar
        {
            get
            {
                return this._Pazar;
            }

            set
            {
                if ((this._Pazar != value))
                {
                    this._Pazar = value;
                    this.OnPropertyChanged("Pazar");
                }
            }
        }
        #region IEdit   
        public override List<string> IEditGetSecenekler()
        {
            List<string> secenekler = new List<string>();
            secenekler.Add("FrmBakimTipi");
            return secenekler;
        }

        /// <summary>
        /// Same editor wiring as BakimStok, opening the form FrmBakimTipi.
        /// </summary>
        public override bool IEditRun(ref IRenvivelParam parametreler, string Editor)
        {
            parametreler.PutParam("Form", formac(Editor, ref parametreler, false));
            return true;
        }

        public override string DefEditor()
        {
            return "FrmBakimTipi";
        }

        public override bool IEditRunable(ref IRenvivelParam parametreler, string Editor)
        {
            return true;
        }
        #endregion IEdit
        /// <summary>
        /// Name under which this model is listed.
        /// </summary>
        public override string modellisteadi()
        {
            return "BakimTipi";
        }

        #region RamData
        /// <summary>
        /// Returns true unconditionally, like the other types in this file.
        /// </summary>
        public override bool GetRamde()
        {
            return true;
        }
        #endregion RamData
    }
}
