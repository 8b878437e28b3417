/*
 * Links a Kdv and a Tevkifat pair to one Hesap account. The unique index SirketKod includes KdvId
 * and TevkifatId as orders 2 and 3, so a pair gets one row there; HesapId is not indexed and can
 * change. New records take the company id from OnburoParams.Sid. The edit flow offers only the
 * FrmTevkifatKdvHesap form, always allows editing, and opens the form through formac.
 */
using System;
using System.Collections.Generic;
using Velrevex.Interface;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Onburo;

namespace Velrevex.Data.Model.Stok
{
    public class TevkifatKdvHesap: BaseModelData, ISil, IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem, ITopluIslem, IKaydet,IEdit, ICokluSecenek, IEkle, IslemYetkiKontrol
    {
        public TevkifatKdvHesap()
        {
            SirketId = OnburoParams.Sid;
        }
        private int _KdvId;
        [Index("SirketKod", IsUnique = true, Order = 2)]
        public int KdvId
        {
            get { return _KdvId; }
            set { if (value != _KdvId) { _KdvId = value; OnPropertyChanged("KdvId"); } }
        }
        public virtual Kdv Kdv { get; set; }

        private int _TevkifatId;

        [Index("SirketKod", IsUnique = true, Order = 3)]
        public int TevkifatId
        {
            get { return _TevkifatId; }
            set
            {
                if (value != _TevkifatId)
                {
                    _TevkifatId = value;
                    OnPropertyChanged("TevkifatId");
                }
            }
        }
        public virtual Tevkifat Tevkifat { get; set; }

        private int _HesapId;
        /// <summary>
        /// Non-nullable, so a record never given an account holds 0.
        /// </summary>
        public int HesapId {
            get {
                return _HesapId;
            }
            set {
                if (value != _HesapId )
                {
                    _HesapId = value;
                    OnPropertyChanged("HesapId");
                }
            }
        }
        public virtual Hesap Hesap { get; set; }
        public override bool GetRamde()
        {
            return true;
        }

        /// <summary>
        /// Builds a new list instead of calling the base method, so FrmTevkifatKdvHesap is the only
        /// form offered.
        /// </summary>
        public override List<string> IEditGetSecenekler()
        {
            List<string> liste = new List<string>();
            liste.Add("FrmTevkifatKdvHesap");
            return liste;
        }

        public override bool IEditRun(ref IRenvivelParam parametreler, string Editor)
        {
            // Opens the requested editor and stores what formac returns under the "Form" key, so
            // the caller can pick it up from parametreler.
            parametreler.PutParam("Form", formac(Editor, ref parametreler));
            return true;
        }

        public override string DefEditor()
        {
            return "FrmTevkifatKdvHesap";
        }
        /// <summary>
        /// Always true, so editing is never refused here.
        /// </summary>
        public override bool IEditRunable(ref IRenvivelParam parametreler, string Editor)
        {
            return true;
        }

        public override string modellisteadi()
        {
            return "Tevkifat Kdv Hesapları";
        }
    }
}
