/*
 * Records one traveller under a UcakRezervasyon, holding a name, a surname and a transfer type,
 * with setters that call OnPropertyChanged only when the value changes. The constructor stamps the
 * company id from OnburoParams.Sid and a new GUID string into UniqueId. The reservation id, Ad,
 * Soyad and UniqueId are positions 2 to 5 of the unique index SirketKod.
 */
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrevex.Data.Model.Onburo
{
    public class UcakRezKisi : BaseModelData
    {
        int _UcakRezervasyonId;
        string _Ad;
        string _Soyad;
        string _UniqueId;
        TransferTipi _TransferTipi;

        /// <summary>
        /// UniqueId gets a fresh GUID for each instance. Two travellers with the same name on the
        /// same reservation therefore still differ in the index, unless UniqueId is overwritten
        /// with an existing value.
        /// </summary>
        public UcakRezKisi()
        {
            SirketId = OnburoParams.Sid;
            UniqueId = Guid.NewGuid().ToString();
        }

        /// <summary>
        /// Non-nullable, so every traveller row points at a reservation; a new instance holds 0
        /// until one is assigned.
        /// </summary>
        [Index("SirketKod", IsUnique = true, Order = 2)]
        public int UcakRezervasyonId
        {
            get { return _UcakRezervasyonId; }
            set
            {
                if (_UcakRezervasyonId != value)
                {
                    _UcakRezervasyonId = value;
                    OnPropertyChanged("UcakRezervasyonId");
                }
            }
        }
        public virtual UcakRezervasyon UcakRezervasyon { get; set; }

        [Index("SirketKod", IsUnique = true, Order = 3)]
        public string Ad
        {
            get { return _Ad; }
            set
            {
                if (_Ad != value)
                {
                    _Ad = value;
                    OnPropertyChanged("Ad");
                }
            }
        }

        [Index("SirketKod", IsUnique = true, Order = 4)]
        public string Soyad
        {
            get { return _Soyad; }
            set
            {
                if (_Soyad != value)
                {
                    _Soyad = value;
                    OnPropertyChanged("Soyad");
                }
            }
        }

        [Index("SirketKod", IsUnique = true, Order = 5)]
        public string UniqueId
        {
            get { return _UniqueId; }
            set
            {
                if (_UniqueId != value)
                {
                    _UniqueId = value;
                    OnPropertyChanged("UniqueId");
                }
            }
        }


        public TransferTipi TransferTipi
        {
            get { return _TransferTipi; }
            set
            {
                if (_TransferTipi != value)
                {
                    _TransferTipi = value;
                    OnPropertyChanged("TransferTipi");
                }
            }
        }
    }
}
