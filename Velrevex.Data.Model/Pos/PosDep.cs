/*
 * Holds an outlet department record. The constructor seeds the company id, and the properties keep
 * nullable settings plus links to a room, reference, currency and main department. Five setters
 * (Durum, PosDepTipi, PosChargeTipi, PosChargeTutarTipi, ReferansId) call OnPropertyChanged only
 * when the new value differs. ModelValidate checks just the Adi and Kodu fields, adding or
 * clearing a form error for each. GetRamde returns true.
 */
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Stok;
using Velrevex.Interface;
using System;
using System.Collections.Generic;

namespace Velrevex.Data.Model.Pos
{
    /// <summary>
    /// An outlet department: status, type, service-charge settings, linked room, reference,
    /// currency and main department.
    /// </summary>
    public class PosDep : BaseModelTanim, IslemYetkiKontrol, IEkle
    {
        /// <summary>
        /// SirketId is copied from OnburoParams.Sid when the object is constructed. A department
        /// created earlier keeps the id that was current then, even if OnburoParams.Sid changes
        /// afterwards.
        /// </summary>
        public PosDep()
        {
            // New departments default to the current company from OnburoParams.Sid.
            SirketId = OnburoParams.Sid;
        }
     
        public ICollection<PosFiyat> PosFiyat { get; set; }

        public ICollection<PosMasa> PosMasalar { get; set; }


        private Nullable<PosDepDurum> _Durum;
        /// <summary>
        /// Null means no status has been chosen.
        /// </summary>
        public Nullable<PosDepDurum> Durum
        {
            get { return this._Durum; }
            set
            {
                // Comparing two Nullable values is lifted, so null against a value counts as a
                // change and null against null does not. Setting null while the status is already
                // null raises no PropertyChanged.
                if (this._Durum != value)
                {
                    this._Durum = value;
                    this.OnPropertyChanged("Durum");
                }
            }
        }
        private Nullable<PosDepTipi> _PosDepTipi;
        public Nullable<PosDepTipi> PosDepTipi
        {
            get { return this._PosDepTipi; }
            set
            {
                if (this._PosDepTipi != value)
                {
                    this._PosDepTipi = value;
                    this.OnPropertyChanged("PosDepTipi");
                }
            }
        }


        /// <summary>
        /// Service charge kind and amount kind are separate settings; PosChargeTutarYuzde holds the
        /// percentage value.
        /// </summary>
        private Nullable<PosChargeTipi> _PosChargeTipi;
        public Nullable<PosChargeTipi> PosChargeTipi
        {
            get { return this._PosChargeTipi; }
            set
            {
                if (this._PosChargeTipi != value)
                {
                    this._PosChargeTipi = value;
                    this.OnPropertyChanged("PosChargeTipi");
                }
            }
        }
        private Nullable<PosChargeTutarTipi> _PosChargeTutarTipi;
        public Nullable<PosChargeTutarTipi> PosChargeTutarTipi
        {
            get { return this._PosChargeTutarTipi; }
            set
            {
                if (this._PosChargeTutarTipi != value)
                {
                    this._PosChargeTutarTipi = value;
                    this.OnPropertyChanged("PosChargeTutarTipi");
                }
            }
        }
        /// <summary>
        /// This setter raises no PropertyChanged, so bound controls do not refresh when OdaId
        /// changes in code.
        /// </summary>
        private Nullable<int> _OdaId;
        public Nullable<int> OdaId
        {
            get { return this._OdaId; }
            set
            {
                this._OdaId = value;
            }
        }
        /// <summary>
        /// Navigation that pairs with OdaId.
        /// </summary>
        public Oda Oda { get; set; }

        /// <summary>
        /// Percentage as a double; null means no percentage is set. Changes raise no notification.
        /// </summary>
        private Nullable<double> _PosChargeTutarYuzde;
        public Nullable<double> PosChargeTutarYuzde
        {
            get { return this._PosChargeTutarYuzde; }
            set
            {
                // The inequality check only decides whether to assign. Neither branch calls
                // OnPropertyChanged.
                if (this._PosChargeTutarYuzde != value)
                {
                    this._PosChargeTutarYuzde = value;
                }
            }
        }
        private Nullable<int> _ReferansId;
        public Nullable<int> ReferansId
        {
            get { return this._ReferansId; }
            set
            {
                if (this._ReferansId != value)
                {
                    this._ReferansId = value;
                    this.OnPropertyChanged("ReferansId");
                }
            }
        }
        /// <summary>
        /// Navigation that pairs with ReferansId.
        /// </summary>
        public Referans Referans { get; set; }

        /// <summary>
        /// DovizId, OnburoEntegrePasif and DepartmanAnaId also set silently without change notices.
        /// </summary>
        private Nullable<int> _DovizId { get; set; }
        /// <summary>
        /// The backing store _DovizId is a private auto-property, not a plain field. The getter and
        /// setter pass the value straight through.
        /// </summary>
        public Nullable<int> DovizId

        {
            get { return this._DovizId; }
            set
            {
                this._DovizId = value;
            }

        }
        /// <summary>
        /// Navigation that pairs with DovizId.
        /// </summary>
        public Doviz Doviz { get; set; }
        /// <summary>
        /// Null and false are distinct states for front-office integration here.
        /// </summary>
        private Nullable<bool> _OnburoEntegrePasif;
        public Nullable<bool> OnburoEntegrePasif
        {
            get { return this._OnburoEntegrePasif; }
            set
            {
                this._OnburoEntegrePasif = value;
            }

        }

        private Nullable<int> _DepartmanAnaId;
        public Nullable<int> DepartmanAnaId

        {
            get { return this._DepartmanAnaId; }
            set
            {
                this._DepartmanAnaId = value;
            }

        }

        /// <summary>
        /// Declared virtual, unlike the Oda, Referans and Doviz navigations. It pairs with
        /// DepartmanAnaId.
        /// </summary>
        public virtual DepartmanAna DepartmanAna { get; set; }

        public override string modellisteadi()
        {

            // Display name used when this model is listed.
            return "POS Departmanı";
        }
        /// <summary>
        /// Name of the default editor form for this model.
        /// </summary>
        public override string DefEditor()
        { return "FrmPosDep"; }

        /// <summary>
        /// Each call takes a fresh list from the base class and appends "FrmPosDep", so the
        /// department's own editor is offered after the base entries.
        /// </summary>
        public override List<string> IEditGetSecenekler()
        {
            List<string> s = base.IEditGetSecenekler();
            s.Add("FrmPosDep");
            return s;
        }

        /// <summary>
        /// Only name and code are required; service-charge fields are not validated here.
        /// </summary>
        public override IModelResultList ModelValidate(string s)
        {
            // The list returned at the end is the one from the base call. The switch below only
            // calls HataEkle or HataCıkar and never changes this list directly.
            IModelResultList validateResults = base.ModelValidate(s);

            IValidate bilgi = new FormValidate();
            bilgi.sonuc = true;
            // Only the field names "Adi" and "Kodu" have cases. Any other name adds no error and
            // clears none here.
            switch (s)
            {
                case "Adi":
                    // Adi and Kodu must be non-null when validated, or Length throws.
                    if (Adi.Length < 1)
                    {
                        // Worked case: Adi = "" has length 0, so an error is added under "Adi"
                        // with a short and a detailed message.
                        HataEkle("Form", s, "Adi", false, "Ad alanı boş geçilemez.", "  * Lütfen ad alanına bilgi giriniz.", null, null);
                    }
                    else if (Adi.Length >= 1)
                    {
                        // Worked case: Adi = "A" has length 1, so the error recorded for this
                        // field under "Form" is removed.
                        HataCıkar(s, "Form", null);
                    }
                    break;
                case "Kodu":
                    // Kodu follows the same rule as Adi. "" adds the "Kodu" error, and any text of
                    // one or more characters clears it.
                    if (Kodu.Length < 1)
                    {
                        HataEkle("Form", s, "Kodu", false, "Kod alanı boş geçilemez.", "  * Lütfen kod alanına bilgi giriniz.", null, null);
                    }
                    else if (Kodu.Length >= 1)
                    {
                        HataCıkar(s, "Form", null);
                    }

                    break;
            }



            return validateResults;
        }

        /// <summary>
        /// Returns true, as the sub-category and link models in this namespace also do.
        /// </summary>
        public override bool GetRamde()
        {
            return true;
        }
    }
}
