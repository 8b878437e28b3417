/*
 * Holds a proforma's subject and body text, sending state, sending time, optional file type, a
 * value, an order number and an optional Acenta link. Every setter compares before it assigns and
 * calls OnPropertyChanged with its own property name only on a real change, so assigning an equal
 * value again raises nothing. Unlike AcentaMail, this class declares no index attributes.
 */
using Velrevex.Interface;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlTypes;

namespace Velrevex.Data.Model.Onburo
{
    public class AcentaProforma : BaseModel
    {

        string _Konu;
        string _Icerik;
        GonderimDurumu _GonderimDurumu;
        GonderimZamani _GonderimZamani;
        /// <summary>
        /// This is the only nullable enum field here, so a proforma can exist with no file type
        /// chosen. GonderimDurumu and GonderimZamani fall back to their enum's zero value instead.
        /// </summary>
        GonderimDosyaTuru? _GonderimDosyaTuru;
        int _Deger;
        int? _AcentaId;
        int _Sira;
        public string Konu
        {
            get { return _Konu; }
            set
            {
                // String != compares contents, so assigning an equal but separate string instance
                // raises no notification.
                if (_Konu != value)
                {
                    _Konu = value;
                    OnPropertyChanged("Konu");
                }
            }
        }

        public string Icerik
        {
            get { return _Icerik; }
            set
            {
                if (_Icerik != value)
                {
                    _Icerik = value;
                    OnPropertyChanged("Icerik");
                }
            }
        }

        public GonderimDurumu GonderimDurumu
        {
            get { return _GonderimDurumu; }
            set
            {
                if (_GonderimDurumu != value)
                {
                    _GonderimDurumu = value;
                    OnPropertyChanged("GonderimDurumu");
                }
            }
        }

        public GonderimZamani GonderimZamani
        {
            get { return _GonderimZamani; }
            set
            {
                if (_GonderimZamani != value)
                {
                    _GonderimZamani = value;
                    OnPropertyChanged("GonderimZamani");
                }
            }
        }

        public GonderimDosyaTuru? GonderimDosyaTuru
        {
            get { return _GonderimDosyaTuru; }
            set
            {
                if (_GonderimDosyaTuru != value)
                {
                    _GonderimDosyaTuru = value;
                    OnPropertyChanged("GonderimDosyaTuru");
                }
            }
        }

        public int Deger
        {
            get { return _Deger; }
            set
            {
                if (_Deger != value)
                {
                    _Deger = value;
                    OnPropertyChanged("Deger");
                }
            }
        }

        /// <summary>
        /// Nullable foreign key paired with the Acenta navigation below, so a proforma may have no
        /// Acenta.
        /// </summary>
        public int? AcentaId
        {
            get { return _AcentaId; }
            set
            {
                if (_AcentaId != value)
                {
                    _AcentaId = value;
                    OnPropertyChanged("AcentaId");
                }
            }
        }
        public virtual Acenta Acenta { get; set; }

        public int Sira
        {
            get { return _Sira; }
            set
            {
                if (_Sira != value)
                {
                    _Sira = value;
                    OnPropertyChanged("Sira");
                }
            }
        }
        /// <summary>
        /// Returns false for every instance, where AcentaMail and KonaklamaVergisi return true.
        /// </summary>
        public override bool GetRamde()
        {
            return false;
        }
    }
}
