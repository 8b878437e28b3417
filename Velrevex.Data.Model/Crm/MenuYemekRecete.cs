/*
 * MenuYemekRecete places one Stok.Recete inside a MenuYemek at a SiraNo position, with an optional
 * Adi label. It overrides no base methods. Its constructor only sets SirketId from
 * OnburoParams.Sid, and each property raises a notification only when its value changes.
 */
using Velrevex.Interface;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrevex.Data.Model.Crm
{
    public class MenuYemekRecete : BaseModelData, IBaseModel, IViewModel, IKaydet, IYetkiliIslem, IFormIslem, IRenvivelIslem, IHataAlici, IKapat, ILogGor, IIslemLog, IEdit, IListeIslem, ICokluSecenek, IslemYetkiKontrol
    {
        public MenuYemekRecete()
        {
            SirketId = OnburoParams.Sid;
        }

        int _MenuYemekId;
        /// <summary>
        /// MenuYemekId, ReceteId and SiraNo fill positions 2 to 4 of the unique SirketKod index.
        /// When the other columns are equal, dish 5 may list recipe 12 at SiraNo 1 and again at
        /// SiraNo 2, but two rows for recipe 12 at SiraNo 1 are rejected. SiraNo alone is not
        /// unique within a dish, since different recipes may share it.
        /// </summary>
        [Index("SirketKod", IsUnique = true, Order = 2)]
        public int MenuYemekId
        {
            get { return _MenuYemekId; }
            set
            {
                if (_MenuYemekId != value)
                {
                    _MenuYemekId = value;
                    OnPropertyChanged("MenuYemekId");
                }
            }
        }
        /// <summary>
        /// Virtual navigation for MenuYemekId, the dish that owns this row.
        /// </summary>
        public virtual MenuYemek MenuYemek { get; set; }

        int _ReceteId;
        [Index("SirketKod", IsUnique = true, Order = 3)]
        public int ReceteId
        {
            get { return _ReceteId; }
            set
            {
                if (_ReceteId != value)
                {
                    _ReceteId = value;
                    OnPropertyChanged("ReceteId");
                }
            }
        }
        /// <summary>
        /// Virtual navigation for ReceteId, pointing at the Recete in the Stok namespace.
        /// </summary>
        public virtual Velrevex.Data.Model.Stok.Recete Recete { get; set; }

        int _SiraNo;
        [Index("SirketKod", IsUnique = true, Order = 4)]
        public int SiraNo
        {
            get { return _SiraNo; }
            set
            {
                if (_SiraNo != value)
                {
                    _SiraNo = value;
                    OnPropertyChanged("SiraNo");
                }
            }
        }
        string _Adi;
        public string Adi
        {
            get { return _Adi; }
            set
            {
                if (_Adi != value)
                {
                    _Adi = value;
                    OnPropertyChanged("Adi");
                }
            }
        }
    }
}
