/*
 * Defines a product group entity and the entities that link it to corporate records, to their mail
 * entries and to products. A SatUrunGrup holds its Urun items and SatUrunGrupKurumsal links, and
 * each of those links holds its own SatUrunGrupMail links to SatKurumsalMail records. Every id
 * property stores the new value and raises OnPropertyChanged only when it differs from the old
 * one. The group and the corporate link each override the list name, the default editor and the
 * editor choices. GetRamde returns true for the group and false for the corporate link.
 */
using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Stok
{
    public class SatUrunGrup : BaseModelTanim, IslemYetkiKontrol
    {
        public SatUrunGrup()
        {
            // SirketId is copied from OnburoParams.Sid once, at construction, so a later change to
            // that setting does not reach groups that already exist.
            SirketId = OnburoParams.Sid;

            // Both collections start empty rather than null, so code can add to or enumerate a
            // newly created group at once.
            SatUrunGrupKurumsallar = new List<SatUrunGrupKurumsal>();
            Urunler = new List<Urun>();
        }

        public virtual ICollection<Urun> Urunler { get; set; }

        public virtual ICollection<SatUrunGrupKurumsal> SatUrunGrupKurumsallar { get; set; }

        public override string modellisteadi()
        {
            return "Ürün Grubu";
        }

        public override string DefEditor()
        {
            return "FrmSatUrunGrupTanim";
        }

        /// <summary>
        /// The base option list is extended with the same form name that DefEditor returns;
        /// List.Add does not check for duplicates, so a name already in the base list would appear
        /// twice.
        /// </summary>
        public override List<string> IEditGetSecenekler()
        {
            var se = base.IEditGetSecenekler();

            se.Add("FrmSatUrunGrupTanim");

            return se;
        }

        /// <summary>
        /// SatUrunGrup Ramde çalışacaktır. tabloda değişim olmaması sebebiyle cashlemeyi doğru buluyorum.
        /// </summary>
        public override bool GetRamde()
        {
            return true;
        }
    }

    /// <summary>
    /// Joins one SatUrunGrup to one SatKurumsal through SatUrunGrupId and SatKurumsalId, and owns
    /// the mail links for that pairing.
    /// </summary>
    public class SatUrunGrupKurumsal : BaseModel, IEkle,IYetkiliIslem,IListeIslem,IRenvivelIslem,IEdit,ICokluSecenek,ISil,IFormIslem,ITopluIslem,IslemYetkiKontrol
    {
        public SatUrunGrupKurumsal()
        {
            // The mail list starts empty, so SatUrunGrupMailler can be used on a new link without
            // a null check.
            SatUrunGrupMailler=new List<SatUrunGrupMail>();
        }

        public virtual List<SatUrunGrupMail> SatUrunGrupMailler { get; set; }
     
      


        private int _SatUrunGrupId;

        public int SatUrunGrupId
        {
            get => _SatUrunGrupId;
            set
            {
                // The comparison keeps repeated assignments silent: setting 5 when the value is
                // already 5 changes nothing and raises no notification.
                if (_SatUrunGrupId != value)
                {
                    _SatUrunGrupId = value;
                    OnPropertyChanged(nameof(SatUrunGrupId));
                }
            }
        }

        public virtual SatUrunGrup SatUrunGrup { get; set; }


        private int _SatKurumsalId;

        public int SatKurumsalId
        {
            get => _SatKurumsalId;
            set
            {
                if (_SatKurumsalId != value)
                {
                    _SatKurumsalId = value;
                    OnPropertyChanged(nameof(SatKurumsalId));
                }
            }
        }
        
        public virtual SatKurumsal SatKurumsal { get; set; }

        public override string modellisteadi()
        {
            // Unlike SatUrunGrup, this returns the type name itself rather than a readable label.
            return "SatUrunGrupKurumsal";
        }

        public override string DefEditor()
        {
            return "FrmSatUrunGrupKurumsalTanim";
        }

        public override List<string> IEditGetSecenekler()
        {
            var se = base.IEditGetSecenekler();

            se.Add("FrmSatUrunGrupKurumsalTanim");

            return se;
        }

        /// <summary>
        /// SatUrunGrupKurumsal LIST Ramde çalışmamaktadır. Güvenlik sebebiyle.
        /// </summary>
        public override bool GetRamde()
        {
            return false;
        }
    }

    /// <summary>
    /// Each row joins one SatUrunGrupKurumsal to one SatKurumsalMail, so a group–corporate pairing
    /// can carry several mail entries.
    /// </summary>
    public class SatUrunGrupMail : BaseModel, IEkle,IYetkiliIslem,IListeIslem,IRenvivelIslem,IEdit,ICokluSecenek,ISil,IFormIslem,ITopluIslem,IslemYetkiKontrol
    {
        private int _SatUrunGrupKurumsalId;

        public int SatUrunGrupKurumsalId
        {
            get => _SatUrunGrupKurumsalId;
            set
            {
                if (_SatUrunGrupKurumsalId != value)
                {
                    _SatUrunGrupKurumsalId = value;
                    OnPropertyChanged(nameof(SatUrunGrupKurumsalId));
                }
            }
        }

        public virtual SatUrunGrupKurumsal SatUrunGrupKurumsal { get; set; }


        private int _SatKurumsalMailId;

        public int SatKurumsalMailId
        {
            get => _SatKurumsalMailId;
            set
            {
                if (_SatKurumsalMailId != value)
                {
                    _SatKurumsalMailId = value;
                    OnPropertyChanged(nameof(SatKurumsalMailId));
                }
            }
        }
        
        public virtual SatKurumsalMail SatKurumsalMail { get; set; }
    }

    /// <summary>
    /// Joins a group to a product; UrunId is nullable, so a row may exist with no product set.
    /// </summary>
    public class SatUrunGrupUrun : BaseModel
    {       
        private int _SatUrunGrupId;

        public int SatUrunGrupId
        {
            get => _SatUrunGrupId;
            set
            {
                if (_SatUrunGrupId != value)
                {
                    _SatUrunGrupId = value;
                    OnPropertyChanged(nameof(SatUrunGrupId));
                }
            }
        }

        public virtual SatUrunGrup SatUrunGrup { get; set; }

        private int? _UrunId;

        public int? UrunId
        {
            get => _UrunId;
            set
            {
                // The nullable comparison treats null and a number as different: setting 3 over
                // null notifies, while setting null over null does not.
                if (_UrunId != value)
                {
                    _UrunId = value;
                    OnPropertyChanged(nameof(UrunId));
                }
            }
        }

        public virtual Urun Urun { get; set; }
    }
}
