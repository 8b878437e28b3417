/*
 * Holds the result of one query made for a customer by a user: when it was made, until when it is
 * valid, a HesSaglikDurum value, a HesKodu, three Gizli text fields and three optional values.
 * Every setter compares the new value with its backing field and calls OnPropertyChanged only on a
 * real change, so bound views refresh only for actual edits. Musteri and Kullanici are navigation
 * properties paired with the MusteriId and KullaniciId keys.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Ortak
{
    public class HesSorguSonuc : BaseModel
    {
        private int _MusteriId;
        private int _KullaniciId;
        private DateTime _Tarih;
        private DateTime _GecerlilikTarihi;
        private HesSaglikDurum _HesSaglikDurum;
        private string _GizliBelgeNo;
        private string _GizliAd;
        private string _GizliSoyad;
        private string _HesKodu;
        /// <summary>
        /// Nullable, so an unknown value stays null and is kept distinct from false.
        /// </summary>
        private bool? _AsiDurumu;
        private bool? _ImmunDurum;
        private DateTime? _SonNegatifTestTarih;

        /// <summary>
        /// Non-unique index named SadeceMusteriId on MusteriId alone, which serves lookups of all
        /// results for one customer.
        /// </summary>
        [Index("SadeceMusteriId")]
        public int MusteriId
        {
            get => _MusteriId;
            set
            {
                if (_MusteriId != value)
                {
                    _MusteriId = value;
                    OnPropertyChanged(nameof(MusteriId));
                }
            }
        }
        /// <summary>
        /// Navigation property with no change notification; nothing in this class keeps it in step
        /// with MusteriId.
        /// </summary>
        public Musteri Musteri { get; set; }
        public int KullaniciId
        {
            get => _KullaniciId;
            set
            {
                if (_KullaniciId != value)
                {
                    _KullaniciId = value;
                    OnPropertyChanged(nameof(KullaniciId));
                }
            }
        }
        public Kullanici Kullanici { get; set; }
        public DateTime Tarih
        {
            get => _Tarih;
            set
            {
                // DateTime equality compares ticks only, so assigning an equal moment, even one
                // with a different Kind, raises no event.
                if (value != _Tarih)
                {
                    _Tarih = value;
                    OnPropertyChanged(nameof(Tarih));
                }
            }
        }
        /// <summary>
        /// Together with Tarih this bounds the result's validity; nothing here checks that it is
        /// later than Tarih.
        /// </summary>
        public DateTime GecerlilikTarihi
        {
            get => _GecerlilikTarihi;
            set
            {
                if (value != _GecerlilikTarihi)
                {
                    _GecerlilikTarihi = value;
                    OnPropertyChanged(nameof(GecerlilikTarihi));
                }
            }
        }
        public HesSaglikDurum HesSaglikDurum
        {
            get => _HesSaglikDurum;
            set
            {
                if (value != _HesSaglikDurum)
                {
                    _HesSaglikDurum = value;
                    OnPropertyChanged(nameof(HesSaglikDurum));
                }
            }
        }

        public string GizliBelgeNo
        {
            get => _GizliBelgeNo;
            set
            {
                if (value != _GizliBelgeNo)
                {
                    _GizliBelgeNo = value;
                    OnPropertyChanged(nameof(GizliBelgeNo));
                }
            }
        }
        public string GizliAd
        {
            get => _GizliAd;
            set
            {
                if (value != _GizliAd)
                {
                    _GizliAd = value;
                    OnPropertyChanged(nameof(GizliAd));
                }
            }
        }
        public string GizliSoyad
        {
            get => _GizliSoyad;
            set
            {
                if (value != _GizliSoyad)
                {
                    _GizliSoyad = value;
                    OnPropertyChanged(nameof(GizliSoyad));
                }
            }
        }
        public string HesKodu
        {
            get => _HesKodu;
            set
            {
                if (value != _HesKodu)
                {
                    _HesKodu = value;
                    OnPropertyChanged(nameof(HesKodu));
                }
            }
        }
        /// <summary>
        /// The lifted != on bool? treats null as a separate value, so a change from false to null
        /// or from null to true raises the event.
        /// </summary>
        public bool? AsiDurumu
        {
            get => _AsiDurumu;
            set
            {
                if (value != _AsiDurumu)
                {
                    _AsiDurumu = value;
                    OnPropertyChanged(nameof(AsiDurumu));
                }
            }
        }
        public bool? ImmunDurum
        {
            get => _ImmunDurum;
            set
            {
                if (value != _ImmunDurum)
                {
                    _ImmunDurum = value;
                    OnPropertyChanged(nameof(ImmunDurum));
                }
            }
        }
        /// <summary>
        /// Null means no date is recorded; a change from null to a date or from a date to null
        /// counts as a change.
        /// </summary>
        public DateTime? SonNegatifTestTarih
        {
            get => _SonNegatifTestTarih;
            set
            {
                if (value != _SonNegatifTestTarih)
                {
                    _SonNegatifTestTarih = value;
                    OnPropertyChanged(nameof(SonNegatifTestTarih));
                }
            }
        }
    }
}
