/*
 * Records up to five tag strings for a KurumsalHesap, with optional links to an Urun, a Hesap, a
 * Birim and a UrunBirim. EF6 Index attributes place KurumsalHesapId, EslestirmeKayitTipi, HesapId,
 * Tag1 to Tag5, EslestirmeAlani and BirimId in one unique index named SirketKod, so the database
 * rejects a second row with the same combination of those columns. UrunId and UrunBirimId are
 * outside that index. The constructor stamps the company id at creation time, and TumTaglar joins
 * the tags into one string. Every interface member written in this class returns false or null.
 */
using Velrevex.Extensions;
using Velrevex.Interface;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrevex.Data.Model.Muhasebe
{
    public class EFaturaTag : BaseModelData,
        IUrunTag,
        IMuhasebeUrunTagEslestirmeStokTekli,
        IMuhasebeUrunTagEslestirmeStokCoklu,
        IMuhasebeUrunTagEslestirmeMuhasebeTekli,
        IMuhasebeUrunTagEslestirmeMuhasebeCoklu,
        IYeniUrunKarti
    {
        public EFaturaTag()
        {
            // SirketId is copied from OnburoParams.Sid when the object is built. A tag created
            // before that setting changes keeps the earlier value until SirketId is assigned
            // again.
            SirketId = OnburoParams.Sid;
        }

        private int _KurumsalHesapId;
        private int? _UrunId;
        private int? _HesapId;
        private int? _BirimId;
        private EslestirmeKayitTipi _EslestirmeKayitTipi;
        private string _Tag1;
        private string _Tag2;
        private string _Tag3;
        private string _Tag4;
        private string _Tag5;
        private int? _UrunBirimId;
        private EslestirmeAlani _EslestirmeAlani;

        /// <summary>
        /// This is order 2 in the SirketKod composite index. Every Index attribute in this class
        /// uses positions 2 to 11 and sets IsUnique, so uniqueness applies to the whole set of
        /// columns together, not to KurumsalHesapId alone.
        /// </summary>
        [Index("SirketKod", 2, IsUnique = true)]
        public int KurumsalHesapId
        {
            get => _KurumsalHesapId;
            set
            {
                if (_KurumsalHesapId != value)
                {
                    _KurumsalHesapId = value;
                    OnPropertyChanged(nameof(KurumsalHesapId));
                }
            }
        }
        public virtual Ortak.KurumsalHesap KurumsalHesap { get; set; }

        /// <summary>
        /// UrunId has no Index attribute, so two rows that differ only in their product still
        /// collide on the unique index.
        /// </summary>
        public int? UrunId
        {
            get => _UrunId;
            set
            {
                if (_UrunId != value)
                {
                    _UrunId = value;
                    OnPropertyChanged(nameof(UrunId));
                }
            }
        }
        public virtual Stok.Urun Urun { get; set; }
        /// <summary>
        /// This id is nullable and part of the unique key. How the database treats NULLs in a
        /// unique index decides whether two rows that both lack a HesapId clash.
        /// </summary>
        [Index("SirketKod", 4, IsUnique = true)]
        public int? HesapId
        {
            get => _HesapId;
            set
            {
                if (_HesapId != value)
                {
                    _HesapId = value;
                    OnPropertyChanged(nameof(HesapId));
                }
            }
        }
        public virtual Ortak.Hesap Hesap { get; set; }

        [Index("SirketKod", 11, IsUnique = true)]
        public int? BirimId
        {
            get => _BirimId;
            set
            {
                if (_BirimId != value)
                {
                    _BirimId = value;
                    OnPropertyChanged(nameof(BirimId));
                }
            }
        }
        public virtual Stok.Birim Birim { get; set; }

        /// <summary>
        /// EslestirmeKayitTipi (order 3) and EslestirmeAlani (order 10) are enums, so EF6 stores
        /// them as their integer values inside the unique key.
        /// </summary>
        [Index("SirketKod", 3, IsUnique = true)]
        public EslestirmeKayitTipi EslestirmeKayitTipi
        {
            get => _EslestirmeKayitTipi;
            set
            {
                if (_EslestirmeKayitTipi != value)
                {
                    _EslestirmeKayitTipi = value;
                    OnPropertyChanged(nameof(EslestirmeKayitTipi));
                }
            }
        }

        /// <summary>
        /// Tag1 to Tag5 fill index positions 5 to 9 in order, so swapping two tag texts between
        /// slots produces a different key.
        /// </summary>
        [Index("SirketKod", 5, IsUnique = true)]
        public string Tag1
        {
            get => _Tag1;
            set
            {
                if (_Tag1 != value)
                {
                    _Tag1 = value;
                    OnPropertyChanged(nameof(Tag1));
                }
            }
        }
        [Index("SirketKod", 6, IsUnique = true)]
        public string Tag2
        {
            get => _Tag2;
            set
            {
                if (_Tag2 != value)
                {
                    _Tag2 = value;
                    OnPropertyChanged(nameof(Tag2));
                }
            }
        }
        [Index("SirketKod", 7, IsUnique = true)]
        public string Tag3
        {
            get => _Tag3;
            set
            {
                if (_Tag3 != value)
                {
                    _Tag3 = value;
                    OnPropertyChanged(nameof(Tag3));
                }
            }
        }
        [Index("SirketKod", 8, IsUnique = true)]
        public string Tag4
        {
            get => _Tag4;
            set
            {
                if (_Tag4 != value)
                {
                    _Tag4 = value;
                    OnPropertyChanged(nameof(Tag4));
                }
            }
        }
        [Index("SirketKod", 9, IsUnique = true)]
        public string Tag5
        {
            get => _Tag5;
            set
            {
                if (_Tag5 != value)
                {
                    _Tag5 = value;
                    OnPropertyChanged(nameof(Tag5));
                }
            }
        }
        /// <summary>
        /// The value is built on every read and never stored. Null tags concatenate as empty text,
        /// so all four separators remain: Tag1 "A" and Tag3 "B" with the rest null give "A  B  ".
        /// </summary>
        [NotMapped]
        public string TumTaglar => Tag1 + " " + Tag2 + " " + Tag3 + " " + Tag4 + " " + Tag5;

        /// <summary>
        /// This in-memory text is not mapped and raises no notification. An entity loaded from the
        /// database starts with it null.
        /// </summary>
        [NotMapped]
        public string EslesenBilgi { get; set; }

        /// <summary>
        /// Like UrunId, this id is not part of the SirketKod index.
        /// </summary>
        public int? UrunBirimId
        {
            get => _UrunBirimId;
            set
            {
                if (_UrunBirimId != value)
                {
                    _UrunBirimId = value;
                }
            }
        }
        public Stok.UrunBirim UrunBirim { get; set; }
        [Index("SirketKod", 10, IsUnique = true)]
        public EslestirmeAlani EslestirmeAlani
        {
            get => _EslestirmeAlani;
            set
            {
                if (_EslestirmeAlani != value)
                {
                    _EslestirmeAlani = value;
                    OnPropertyChanged(nameof(EslestirmeAlani));
                }
            }
        }

        /// <summary>
        /// The Stok Tekli members return false from both the Runable check and Run, and null from
        /// RunOperation. The ref parameter is neither read nor replaced.
        /// </summary>
        public bool IMuhasebeUrunTagEslestirmeStokTekliRunable(ref IRenvivelParam parametreler)
        {
            return false;
        }
        public bool IMuhasebeUrunTagEslestirmeStokTekliRun(ref IRenvivelParam parametreler)
        {
            return false;
        }
        public OperationResult IMuhasebeUrunTagEslestirmeStokTekliRunOperation(ref IRenvivelParam parametreler)
        {
            return null;
        }

        /// <summary>
        /// The Stok Coklu family follows the same pattern: false, false, null.
        /// </summary>
        public bool IMuhasebeUrunTagEslestirmeStokCokluRunable(ref IRenvivelParam parametreler)
        {
            return false;
        }
        public bool IMuhasebeUrunTagEslestirmeStokCokluRun(ref IRenvivelParam parametreler)
        {
            return false;
        }
        public OperationResult IMuhasebeUrunTagEslestirmeStokCokluRunOperation(ref IRenvivelParam parametreler)
        {
            return null;
        }

        /// <summary>
        /// The Muhasebe Tekli family follows the same pattern: false, false, null.
        /// </summary>
        public bool IMuhasebeUrunTagEslestirmeMuhasebeTekliRunable(ref IRenvivelParam parametreler)
        {
            return false;
        }
        public bool IMuhasebeUrunTagEslestirmeMuhasebeTekliRun(ref IRenvivelParam parametreler)
        {
            return false;
        }
        public OperationResult IMuhasebeUrunTagEslestirmeMuhasebeTekliRunOperation(ref IRenvivelParam parametreler)
        {
            return null;
        }

        /// <summary>
        /// The Muhasebe Coklu family follows the same pattern: false, false, null.
        /// </summary>
        public bool IMuhasebeUrunTagEslestirmeMuhasebeCokluRunable(ref IRenvivelParam parametreler)
        {
            return false;
        }
        public bool IMuhasebeUrunTagEslestirmeMuhasebeCokluRun(ref IRenvivelParam parametreler)
        {
            return false;
        }
        public OperationResult IMuhasebeUrunTagEslestirmeMuhasebeCokluRunOperation(ref IRenvivelParam parametreler)
        {
            return null;
        }

        /// <summary>
        /// IYeniUrunKarti and the IYeniUrunBirim members below follow the same pattern. Code that
        /// reads the returned OperationResult must handle null.
        /// </summary>
        public bool IYeniUrunKartiRunable(ref IRenvivelParam parametreler)
        {
            return false;
        }
        public bool IYeniUrunKartiRun(ref IRenvivelParam parametreler)
        {
            return false;
        }
        public OperationResult IYeniUrunKartiOperation(ref IRenvivelParam parametreler)
        {
            return null;
        }

        public bool IYeniUrunBirimRunable(ref IRenvivelParam parametreler)
        {
            return false;
        }

        public bool IYeniUrunBirimRun(ref IRenvivelParam parametreler)
        {
            return false;
        }

        public OperationResult IYeniUrunBirimOperation(ref IRenvivelParam parametreler)
        {
            return null;
        }
    }
}
