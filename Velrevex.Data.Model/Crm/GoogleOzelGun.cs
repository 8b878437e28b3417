/*
 * GoogleOzelGun stores a named span, from Baslangic to Bitis, tied to one GoogleDil through
 * GoogleDilId and its navigation property. Each setter raises a notification only on an actual
 * change. The constructor copies OnburoParams.Sid into SirketId, and the editor overrides name
 * "FrmOzelGunOlusturucu".
 */
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrevex.Data.Model.Crm
{
    public class GoogleOzelGun : BaseModelData, IEkle, IYetkiliIslem, IListeIslem, IRenvivelIslem, IEdit, ICokluSecenek, ISil, IFormIslem, ITopluIslem, IslemYetkiKontrol
    {
        public GoogleOzelGun()
        {
            SirketId = OnburoParams.Sid;
        }

        string _OzelGunAdi;
        /// <summary>
        /// GoogleDilId, Baslangic, Bitis and OzelGunAdi fill positions 2 to 5 of the unique
        /// SirketKod index. When the other columns are equal, the same name and span may exist once
        /// for each GoogleDil: an entry under GoogleDilId 3 and an identical one under 4 are both
        /// allowed, but a second one under 3 is not.
        /// </summary>
        [Index("SirketKod", IsUnique = true, Order = 5)]
        public string OzelGunAdi
        {
            get { return _OzelGunAdi; }
            set
            {
                if (_OzelGunAdi != value)
                {
                    _OzelGunAdi = value;
                    OnPropertyChanged("OzelGunAdi");
                }
            }
        }
        DateTime _Baslangic;
        [Index("SirketKod", IsUnique = true, Order = 3)]
        public DateTime Baslangic
        {
            get { return _Baslangic; }
            set
            {
                if (_Baslangic != value)
                {
                    _Baslangic = value;
                    OnPropertyChanged("Baslangic");
                }
            }
        }

        DateTime _Bitis;
        [Index("SirketKod", IsUnique = true, Order = 4)]
        public DateTime Bitis
        {
            get { return _Bitis; }
            set
            {
                if (_Bitis != value)
                {
                    _Bitis = value;
                    OnPropertyChanged("Bitis");
                }
            }
        }

        int _GoogleDilId;
        [Index("SirketKod", IsUnique = true, Order = 2)]
        public int GoogleDilId
        {
            get { return _GoogleDilId; }
            set
            {
                if (_GoogleDilId != value)
                {
                    _GoogleDilId = value;
                    OnPropertyChanged("GoogleDilId");
                }
            }
        }
        /// <summary>
        /// Navigation for GoogleDilId; it is virtual so that Entity Framework can lazy-load it when
        /// proxies are enabled.
        /// </summary>
        public virtual GoogleDil GoogleDil { get; set; }

        public override string DefEditor()
        {
            return "FrmOzelGunOlusturucu";
        }
        /// <summary>
        /// Appends "FrmOzelGunOlusturucu" after whatever options the base returns.
        /// </summary>
        public override List<String> IEditGetSecenekler()
        {
            List<string> secenekler = base.IEditGetSecenekler();
            secenekler.Add("FrmOzelGunOlusturucu");
            return secenekler;
        }

        public override string modellisteadi()
        {
            return "FrmOzelGunOlusturucu";
        }

        public override bool GetRamde()
        {
            return true;
        }
    }
}
