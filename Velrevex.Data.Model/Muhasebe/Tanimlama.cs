using Velrevex.Extensions;
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
#if NETFRAMEWORK
using System.Windows.Forms;
#endif

namespace Velrevex.Data.Model.Muhasebe
{
    // VergiKodu , vergi kodu bilgilerini tutan model
    public class VergiKodu : BaseModelTanim, IEkle
    {

        private string _KisaAd;
        public string KisaAd
        {
            get => _KisaAd;
            set
            {
                if (_KisaAd != value)
                {
                    _KisaAd = value;
                    OnPropertyChanged(nameof(KisaAd));
                }
            }
        }

        public override bool GetRamde() => true;

        /// <summary>
        /// Offers exactly one editor, the same name DefEditor returns. If one is renamed, rename
        /// the other too.
        /// </summary>
        public override List<string> IEditGetSecenekler()
        {
            var liste = new List<string> { "FrmVergiKoduTanim" };
            return liste;
        }

        public override string DefEditor()
        {
            return "FrmVergiKoduTanim";
        }
    }

    // Belge tipi tanımlama
    public class EDefterBelgeTipi : BaseModelTanim
    {
        public override bool GetRamde() => true;

        public override List<string> IEditGetSecenekler()
        {
            var liste = new List<string> { "FrmEDefterBelgeTipiTanim" };
            return liste;
        }

        public override string DefEditor()
        {
            return "FrmEDefterBelgeTipiTanim";
        }
    }


    /// <summary>
    /// Maps an e-invoice unit code to a stock unit. With a null BirimId the code has no linked
    /// unit.
    /// </summary>
    public class EFaturaBirimKodlari : BaseModelTanim, IEkle
    {
        private int? _BirimId;

        public override bool GetRamde() => true;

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
        /// This list replaces the base options, so FrmEFaturaBirimKodlari is the only editor
        /// offered. Keep it the same as DefEditor.
        /// </summary>
        public override List<string> IEditGetSecenekler()
        {
            var liste = new List<string> { "FrmEFaturaBirimKodlari" };
            return liste;
        }

        public override string DefEditor()
        {
            return "FrmEFaturaBirimKodlari";
        }
    }

    //FaturaKaynak, Fatura kaynağı tanımlanır
    public class FaturaKaynak:BaseModelTanim
    {
        public override bool GetRamde() => true;

        public override List<string> IEditGetSecenekler()
        {
            var liste = new List<string> { "FrmFaturaKaynakTanim" };
            return liste;
        }

        public override string DefEditor()
        {
            return "FrmFaturaKaynakTanim";
        }
    }

    public class FisKaynagi:BaseModelTanim
    {
        public override bool GetRamde() => true;

        public override List<string> IEditGetSecenekler()
        {
            var liste = new List<string> { "FrmFisKaynagiTanim" };
            return liste;
        }

        public override string DefEditor()
        {
            return "FrmFisKaynagiTanim";
        }
    }

    public class MasrafMerkezi:BaseModelTanim
    {
        public override bool GetRamde() => true;

        public override List<string> IEditGetSecenekler()
        {
            var liste = new List<string> { "FrmMasrafMerkeziTanim" };
            return liste;
        }

        public override string DefEditor()
        {
            return "FrmMasrafMerkeziTanim";
        }
    }

    [Serializable]
    public class MuhasebeReferans : BaseModelTanim
    {
        public override bool GetRamde() => true;

        public override List<string> IEditGetSecenekler()
        {
            var liste = new List<string> { "FrmMuhasebeReferansTanim" };
            return liste;
        }

        public override string DefEditor()
        {
            return "FrmMuhasebeReferansTanim";
        }
    }


    public class OzelKod : BaseModelTanim, IEkle
    {
        public override bool GetRamde() => true;

        public override List<string> IEditGetSecenekler()
        {
            var liste = new List<string> { "FrmOzelKodTanim" };
            return liste;
        }

        public override string DefEditor()
        {
            return "FrmOzelKodTanim";
        }
    }

    public class ResmiSirket : BaseModelTanim
    {
        public override bool GetRamde() => true;

        public override List<string> IEditGetSecenekler()
        {
            var liste = new List<string> { "FrmResmiSirketTanim" };
            return liste;
        }

        public override string DefEditor()
        {
            return "FrmResmiSirketTanim";
        }
    }

    /// <summary>
    /// Branch codes form a tree through UstKirilim. A null parent marks a top-level entry.
    /// </summary>
    [Serializable]
    public class SubeKodu : BaseModelTanim
    {
        private int? _UstKirilimId;
        private BankaSubeTipi _BankaSubeTipi;

        /// <summary>
        /// The attribute names the navigation property that this nullable id backs, which makes the
        /// self-reference optional.
        /// </summary>
        [ForeignKey("UstKirilim")]
        public int? UstKirilimId
        {
            get => _UstKirilimId;
            set
            {
                if (_UstKirilimId != value)
                {
                    _UstKirilimId = value;
                    OnPropertyChanged(nameof(UstKirilimId));
                }
            }
        }
        public virtual SubeKodu UstKirilim { get; set; }

        public BankaSubeTipi BankaSubeTipi
        {
            get => _BankaSubeTipi;
            set
            {
                if (_BankaSubeTipi != value)
                {
                    _BankaSubeTipi = value;
                    OnPropertyChanged(nameof(BankaSubeTipi));
                }
            }
        }

        public override bool GetRamde() => true;

        /// <summary>
        /// Opens the editor without the third flag and stores the form under the "Form" key for the
        /// caller. It always reports success.
        /// </summary>
        public override bool IEditRun(ref IRenvivelParam parametreler, string Editor)
        {
            parametreler.PutParam("Form", formac(Editor, ref parametreler, false));
            return true;
        }

        public override string DefEditor()
        {
            return "FrmSubeKoduTanim";
        }

        /// <summary>
        /// Always editable, whatever the parameters say.
        /// </summary>
        public override bool IEditRunable(ref IRenvivelParam parametreler, string Editor)
        {
            return true;
        }

        /// <summary>
        /// The list name is the same string as the editor form name.
        /// </summary>
        public override string modellisteadi() => "FrmSubeKoduTanim";

        public override List<string> IEditGetSecenekler()
        {
            var liste = new List<string> { "FrmSubeKoduTanim" };
            return liste;
        }
    }

    // Tevkifat istisna
    public class VergiTevkifatIstisna : BaseModelTanim, IEkle
    {
        /// <summary>
        /// The parent link here points to SubeKodu, not to this type, so exemption rows hang under
        /// branch codes.
        /// </summary>
        private int? _UstKirilimId;

        [ForeignKey("UstKirilim")]
        public int? UstKirilimId
        {
            get => _UstKirilimId;
            set
            {
                if (_UstKirilimId != value)
                {
                    _UstKirilimId = value;
                    OnPropertyChanged(nameof(UstKirilimId));
                }
            }
        }
        public virtual SubeKodu UstKirilim { get; set; }

        public override bool GetRamde() => true;

        public override List<string> IEditGetSecenekler()
        {
            var liste = new List<string> { "FrmVergiTevkifatIstisnaTanim" };
            return liste;
        }

        public override string DefEditor()
        {
            return "FrmVergiTevkifatIstisnaTanim";
        }
    }
}
