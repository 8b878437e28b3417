/*
 * Entity classes for an order movement: a header (SipHrkAna) with a date, sequence number, status
 * and product group owns detail lines (SipHrkDetay), and each line owns per-department quantity
 * rows (SipHrkMiktar). Each detail links to a product, brand and approval step, and carries its
 * own approval, offer and link collections. The hand-written property setters compare before
 * assigning, so OnPropertyChanged fires only on a real change. Id properties sit beside virtual
 * navigation properties of the matching name, which Entity Framework pairs as foreign keys and can
 * lazy-load.
 */
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Stok;
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrevex.Data.Model.Stok
{
    /// <summary>
    /// Header record; its date and sequence number identify it within the SirketKod index and group
    /// the detail lines below it.
    /// </summary>
    public class SipHrkAna : BaseModel
    {
        private DateTime _SipHrkTarih;

        /// <summary>
        /// Orders 1 and 2 put this date and SiraNo into the same unique index named SirketKod, date
        /// first. The date column type stores no time of day; the time, when kept, goes in
        /// SipHrkSaat.
        /// </summary>
        [Index("SirketKod", 1, IsUnique = true), Column(TypeName = "date")]
        [DataType(DataType.Date)]
        public DateTime SipHrkTarih
        {
            get
            {
                return _SipHrkTarih;
            }

            set
            {
                // The equality check suppresses change notifications when a binding writes back an
                // unchanged value; the other setters in this file use the same pattern.
                if (_SipHrkTarih != value)
                {
                    _SipHrkTarih = value;
                    OnPropertyChanged("SipHrkTarih");
                }
            }
        }

        private int _SiraNo;

        [Index("SirketKod", 2, IsUnique = true)]
        public int SiraNo
        {
            get
            {
                return _SiraNo;
            }

            set
            {
                if (_SiraNo != value)
                {
                    _SiraNo = value;
                    OnPropertyChanged("SiraNo");
                }
            }
        }

        private SipHrkAnaDurum _SipHrkAnaDurum;

        public SipHrkAnaDurum SipHrkAnaDurum
        {
            get
            {
                return _SipHrkAnaDurum;
            }

            set
            {
                if (_SipHrkAnaDurum != value)
                {
                    _SipHrkAnaDurum = value;
                    OnPropertyChanged("SipHrkAnaDurum");
                }
            }
        }

        private int _SatUrunGrupId;

        public int SatUrunGrupId
        {
            get
            {
                return _SatUrunGrupId;
            }
            set
            {
                if (_SatUrunGrupId != value)
                {
                    _SatUrunGrupId = value;
                    OnPropertyChanged("SatUrunGrupId");
                }
            }
        }


        /// <summary>
        /// Navigation for SatUrunGrupId; being virtual lets Entity Framework substitute a
        /// lazy-loading proxy.
        /// </summary>
        public virtual SatUrunGrup SatUrunGrup { get; set; }
        /// <summary>
        /// Not initialised here, so on a new instance this is null until it is assigned or loaded.
        /// SipHrkAnaBaglantilar below starts as an empty list.
        /// </summary>
        public virtual ICollection<SipHrkDetay> SipHrkDetaylar { get; set; }

        public SipHrkAnaFisDurum SipHrkAnaFisDurum { get; set; }
        public TimeSpan? SipHrkSaat { get; set; }
        public virtual ICollection<SipHrkAnaBaglanti> SipHrkAnaBaglantilar { get; set; } = new List<SipHrkAnaBaglanti>();
    }

    /// <summary>
    /// One line of an order movement under a SipHrkAna, tied to it by SipHrkAnaId.
    /// </summary>
    public class SipHrkDetay : BaseModel
    {
        /// <summary>
        /// Creating the quantity collection up front lets callers add SipHrkMiktar rows to a new
        /// line without a null check.
        /// </summary>
        public SipHrkDetay()
        {
            SipHrkMiktarlar = new List<SipHrkMiktar>();
        }

        private int _SiraNo;

        /// <summary>
        /// Among this class's own properties, SiraNo is the only one that carries the SirketKod
        /// unique index.
        /// </summary>
        [Index("SirketKod", 1, IsUnique = true)]
        public int SiraNo
        {
            get
            {
                return _SiraNo;
            }
            set
            {
                if (_SiraNo != value)
                {
                    _SiraNo = value;
                    OnPropertyChanged("SiraNo");
                }
            }
        }

        private SatFisAsama _SatFisAsama;

        public SatFisAsama SatFisAsama
        {
            get
            {
                return _SatFisAsama;
            }

            set
            {
                if (_SatFisAsama != value)
                {
                    _SatFisAsama = value;
                    OnPropertyChanged("SatFisAsama");
                }
            }
        }

        private int _SipHrkAnaId;

        public int SipHrkAnaId
        {
            get
            {
                return _SipHrkAnaId;
            }
            set
            {
                if (_SipHrkAnaId != value)
                {
                    _SipHrkAnaId = value;
                    OnPropertyChanged("SipHrkAnaId");
                }
            }
        }

        /// <summary>
        /// Paired with SipHrkAnaId by name, so setting either side identifies the parent header.
        /// </summary>
        public virtual SipHrkAna SipHrkAna { get; set; }

        private int _UrunId;
        public int UrunId
        {
            get
            {
                return _UrunId;
            }
            set
            {
                if (_UrunId != value)
                {
                    _UrunId = value;
                    OnPropertyChanged("UrunId");
                }
            }
        }

        public virtual Urun Urun { get; set; }

        private int _UrunMarkaId;
        public int UrunMarkaId
        {
            get
            {
                return _UrunMarkaId;
            }
            set
            {
                if (_UrunMarkaId != value)
                {
                    _UrunMarkaId = value;
                    OnPropertyChanged("UrunMarkaId");
                }
            }
        }

        public virtual UrunMarka UrunMarka { get; set; }

        private int _OnayAdimId;
        public int OnayAdimId
        {
            get
            {
                return _OnayAdimId;
            }
            set
            {
                if (_OnayAdimId != value)
                {
                    _OnayAdimId = value;
                    OnPropertyChanged("OnayAdimId");
                }
            }
        }

        public virtual OnayAdim OnayAdim { get; set; }

        private string _SatirAciklama;

        public string SatirAciklama
        {
            get
            {
                return _SatirAciklama;
            }
            set
            {
                if (_SatirAciklama != value)
                {
                    _SatirAciklama = value;
                    OnPropertyChanged("SatirAciklama");
                }
            }
        }

        public virtual ICollection<SipHrkMiktar> SipHrkMiktarlar { get; set; }



        public virtual List<SipMik> SipMikler { get; set; } = new List<SipMik>();
        public int? SipHrkDetaySurecId { get; set; }
        /// <summary>
        /// This is a single-precision total on the line, while the per-department
        /// SipHrkMiktar.Miktar is a double.
        /// </summary>
        public float Miktar { get; set; }
        /// <summary>
        /// NotMapped keeps this list out of the database, so it only exists in memory and is lost
        /// on reload.
        /// </summary>
        [NotMapped]
        public List<SipHrkDetay> SipHrkDetaylar { get; set; }
        public SilinmisDurumu SilinmisDurumu { get; set; }
        public SatinalmaHareketTipi SatinalmaHareketTipi { get; set; }
        public DateTime Tarih { get; set; }
        public SipHrkDetayAsamaTur SipHrkDetayAsamaTur { get; set; }
        public virtual List<SipHrkOnay> SipHrkOnaylar { get; set; } = new List<SipHrkOnay>();
        /// <summary>
        /// Self-reference through the nullable SipHrkDetaySurecId. A null id means the line points
        /// to no other line.
        /// </summary>
        public virtual SipHrkDetay SipHrkDetaySurec { get; set; }
        public int? DepartmanAnaId { get; set; }
        public string FisNo { get; set; }
        public virtual List<SipHrkTeklif> SipHrkTeklifler { get; set; } = new List<SipHrkTeklif>();
        public string ManuelGrupKodu { get; set; }
        [NotMapped]
        public List<SatOzelKodBaglanti> SatOzelKodBaglanti { get; set; } = new List<SatOzelKodBaglanti>();
        public virtual List<SipHrkDetayBaglanti> SipHrkDetayBaglantilar { get; set; } = new List<SipHrkDetayBaglanti>();
        /// <summary>
        /// This and SipHrkOnay both point at SipHrkOnay records, through RetSipHrkOnayId and
        /// SipHrkOnayId respectively. Either can be null, which means no approval record of that
        /// kind.
        /// </summary>
        public virtual SipHrkOnay RetSipHrkOnay { get; set; }
        public string OzelKodBaglantiKey { get; set; }
        /// <summary>
        /// Unlike the header's nullable SipHrkSaat, this time is always present and defaults to
        /// zero.
        /// </summary>
        public TimeSpan Saat { get; set; }
        public int KullaniciId { get; set; }
        public int? UrunBirimId { get; set; }
        [NotMapped]
        public List<SatAnlasmaDetay> BaglantiliSatAnlasmaDetaylar { get; set; } = new List<SatAnlasmaDetay>();
        public virtual SipHrkOnay SipHrkOnay { get; set; }
        public bool BaglantiliSatAnlasmaDurum { get; set; }
        public string OzelKodBaglantiText { get; set; }
        public int? SipHrkOnayId { get; set; }
        public int? RetSipHrkOnayId { get; set; }
        public virtual List<SipHrkDetayBaglanti> SipHrkDetayTersBaglantilar { get; set; } = new List<SipHrkDetayBaglanti>();
    }

    /// <summary>
    /// Quantity of a detail line split by department, built on EnBaseModel rather than BaseModel.
    /// </summary>
    public class SipHrkMiktar : EnBaseModel
    {
        private int _SipHrkDetayId;
        /// <summary>
        /// Positions 1 and 2 of the SirketKod unique index put SipHrkDetayId and DepartmanId
        /// together in that index. For example, a second row for detail 7 and department 3 would
        /// collide with the first.
        /// </summary>
        [Index("SirketKod", 1, IsUnique = true)]
        public int SipHrkDetayId
        {
            get
            {
                return _SipHrkDetayId;
            }
            set
            {
                if (_SipHrkDetayId != value)
                {
                    _SipHrkDetayId = value;
                    OnPropertyChanged("SipHrkDetayId");
                }
            }
        }

        public virtual SipHrkDetay SipHrkDetay { get; set; }

        private int _DepartmanId;
        [Index("SirketKod", 2, IsUnique = true)]
        public int DepartmanId
        {
            get
            {
                return _DepartmanId;
            }
            set
            {
                if (_DepartmanId != value)
                {
                    _DepartmanId = value;
                    OnPropertyChanged("DepartmanId");
                }
            }
        }
        public virtual Departman Departman { get; set; }

        /// <summary>
        /// A double compared with != means a recomputed value that differs only by rounding still
        /// counts as a change and raises the notification.
        /// </summary>
        private double _Miktar;

        public double Miktar
        {
            get
            {
                return _Miktar;
            }
            set
            {
                if (_Miktar != value)
                {
                    _Miktar = value;
                    OnPropertyChanged("Miktar");
                }
            }
        }

        /// <summary>
        /// This is left uninitialised, unlike SipHrkDetay.SipHrkTeklifler, so it is null on a new
        /// instance until Entity Framework loads it or code assigns it.
        /// </summary>
        public virtual ICollection<SipHrkTeklif> SipHrkTeklifler { get; set; }
    }
}
