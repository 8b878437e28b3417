/*
 * Holds one extra item linked to an optional RezWeb: its name, a description, and four amounts,
 * with and without commission, in TL and in foreign currency. Each setter raises a change event
 * only when the value differs. The rows are not held in memory.
 */
using System.ComponentModel.DataAnnotations;

namespace Velrevex.Data.Model.Onburo
{
    public class RezWebExtra : BaseModel
    {
        /// <summary>
        /// Nullable, so an extra can exist without being linked to a RezWeb.
        /// </summary>
        private int? _RezWebId;
        private string _ExtraAdi;
        private string _ExtraAciklama;
        /// <summary>
        /// All four amounts are kept as text, so any sums or comparisons need them parsed first.
        /// Their number format is not checked here.
        /// </summary>
        private string _ExtraTLTutar;
        private string _ExtraDVTutar;
        private string _KomisyonsuzDVTutar;
        private string _KomisyonsuzTLTutar;

        public int? RezWebId
        {
            get
            {
                return _RezWebId;
            }

            set
            {
                if (_RezWebId != value)
                {
                    _RezWebId = value;
                    this.OnPropertyChanged("RezWebId");
                }
            }
        }

        public virtual RezWeb RezWeb { get; set; }

        public string ExtraAdi
        {
            get
            {
                return _ExtraAdi;
            }

            set
            {
                // String inequality is ordinal, so a change in letter case alone still raises a
                // change event.
                if (_ExtraAdi != value)
                {
                    _ExtraAdi = value;
                    this.OnPropertyChanged("ExtraAdi");
                }
            }
        }

        public string ExtraAciklama
        {
            get
            {
                return _ExtraAciklama;
            }

            set
            {
                if (_ExtraAciklama != value)
                {
                    _ExtraAciklama = value;
                    this.OnPropertyChanged("ExtraAciklama");
                }
            }
        }

        public string ExtraTLTutar
        {
            get
            {
                return _ExtraTLTutar;
            }

            set
            {
                // Since the amounts are strings, "10" and "10.00" count as different and raise a
                // change, even though they hold the same number.
                if (_ExtraTLTutar != value)
                {
                    _ExtraTLTutar = value;
                    this.OnPropertyChanged("ExtraTLTutar");
                }
            }
        }

        public string ExtraDVTutar
        {
            get
            {
                return _ExtraDVTutar;
            }

            set
            {
                if (_ExtraDVTutar != value)
                {
                    _ExtraDVTutar = value;
                    this.OnPropertyChanged("ExtraDVTutar");
                }
            }
        }

        public string KomisyonsuzDVTutar
        {
            get
            {
                return _KomisyonsuzDVTutar;
            }

            set
            {
                // Like the other amounts, the commission-free foreign-currency amount is not
                // checked against ExtraDVTutar.
                if (_KomisyonsuzDVTutar != value)
                {
                    _KomisyonsuzDVTutar = value;
                    this.OnPropertyChanged("KomisyonsuzDVTutar");
                }
            }
        }
        public string KomisyonsuzTLTutar
        {
            get
            {
                return _KomisyonsuzTLTutar;
            }

            set
            {
                if (_KomisyonsuzTLTutar != value)
                {
                    _KomisyonsuzTLTutar = value;
                    this.OnPropertyChanged("KomisyonsuzTLTutar");
                }
            }
        }

        public override bool GetRamde()
        {
            // Returning false keeps these rows out of the in-memory set.
            return false;
        }
    }
}
