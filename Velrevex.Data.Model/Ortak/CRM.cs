/*
 * Defines three models on BaseModel. LoyalityCard and RaporKVKK notify on each real change and
 * name their editor form and list. WebApiLog is a bare record of auto-properties. The two editable
 * models extend the base editor list instead of replacing it, and GetRamde returns true for both.
 * WebApiLog's constructor changes shared user state rather than its own fields.
 */
using Velrevex.Extensions;
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;

namespace Velrevex.Data.Model.Ortak
{
    public class LoyalityCard: BaseModel
    {
        private string _ExternalId;
        private string _Adi;
        public string ExternalId
        {
            get => _ExternalId;
            set
            {
                if (_ExternalId != value)
                {
                    _ExternalId = value;
                    OnPropertyChanged(nameof(ExternalId));
                }
            }
        }
        public string Adi
        {
            get => _Adi;
            set
            {
                if (_Adi != value)
                {
                    _Adi = value;
                    OnPropertyChanged(nameof(Adi));
                }
            }
        }
        public override string DefEditor()
        {
            return "FrmLoyalityCard";
        }
        /// <summary>
        /// The list name "LoyalityCard" differs from the editor name "FrmLoyalityCard".
        /// </summary>
        public override string modellisteadi()
        {
            return "LoyalityCard";
        }

        /// <summary>
        /// This appends to the list the base returns, so FrmLoyalityCard comes after any editors
        /// the base offers instead of replacing them.
        /// </summary>
        public override List<string> IEditGetSecenekler()
        {
            var liste = base.IEditGetSecenekler();
            liste.Add("FrmLoyalityCard");

            return liste;
        }

        public override bool GetRamde()
        {
             return true;
        }

        public LoyalityCard()
        {
        }
    }

    public class RaporKVKK : BaseModel
    {
        private string _RaporAdi;
        private string _KolonAdi;
        private int _Digit;
        private int _Uzunluk;
        private bool _Goster;

        public RaporKVKK()
        {
        }
        public string RaporAdi
        {
            get => _RaporAdi;
            set
            {
                if (_RaporAdi != value)
                {
                    _RaporAdi = value;
                    OnPropertyChanged(nameof(RaporAdi));
                }
            }
        }
        public string KolonAdi
        {
            get => _KolonAdi;
            set
            {
                if (_KolonAdi != value)
                {
                    _KolonAdi = value;
                    OnPropertyChanged(nameof(KolonAdi));
                }
            }
        }

        /// <summary>
        /// Digit and Uzunluk are plain ints with no range check, so zero and negative values are
        /// stored as given.
        /// </summary>
        public int Digit
        {
            get => _Digit;
            set
            {
                if (_Digit != value)
                {
                    _Digit = value;
                    OnPropertyChanged(nameof(Digit));
                }
            }
        }

        public int Uzunluk
        {
            get => _Uzunluk;
            set
            {
                if (_Uzunluk != value)
                {
                    _Uzunluk = value;
                    OnPropertyChanged(nameof(Uzunluk));
                }
            }
        }

        public bool Goster
        {
            get => _Goster;
            set
            {
                if (_Goster != value)
                {
                    _Goster = value;
                    OnPropertyChanged(nameof(Goster));
                }
            }
        }

        public override string DefEditor()
        {
            return "FrmRaporKVKK";
        }
        public override string modellisteadi()
        {
            return "RaporKVKK";
        }

        /// <summary>
        /// As in LoyalityCard, FrmRaporKVKK is added after the base editors.
        /// </summary>
        public override List<string> IEditGetSecenekler()
        {
            var liste = base.IEditGetSecenekler();
            liste.Add("FrmRaporKVKK");

            return liste;
        }

        public override bool GetRamde()
        {
            return true;
        }
    }

    public class WebApiLog : BaseModel
    {
        public WebApiLog()
        {
            // This writes OnburoParams.KullaniciId, not a field of this entry: 0 or -3 becomes 1,
            // while 7 stays 7. Any code that reads that value after a log entry is built sees the
            // raised value.
            if(OnburoParams.KullaniciId <= 0)
                OnburoParams.KullaniciId = 1;
        }

        /// <summary>
        /// These members are auto-properties without notification. Tarih is not filled in here, so
        /// an entry left unset keeps DateTime.MinValue.
        /// </summary>
        public string Method { get; set; }

        public DateTime Tarih { get; set; }

        public SqlApi Tip { get; set; }

        public string Sql { get; set; }

        public string Url { get; set; }
        public string Body { get; set; }

        public string Aciklama { get; set; }

    }
}
