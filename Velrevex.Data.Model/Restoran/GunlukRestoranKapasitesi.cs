/*
 * A capacity record for one date, optionally tied to a RestoranBolumMasaTanim row, with table, pax
 * and child counts and a flag for whether children may enter. The constructor fills SirketId from
 * OnburoParams.Sid.
 */
using Velrevex.Interface;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Data.Model.Crm;

namespace Velrevex.Data.Model.Restoran
{
    public class GunlukRestoranKapasitesi : BaseModelTanim
    {
        public GunlukRestoranKapasitesi()
        {
            SirketId = OnburoParams.Sid;
        }
        public DateTime Tarih { get; set; }

        /// <summary>
        /// Only this id calls OnPropertyChanged, and only on a real change. Tarih and the capacity
        /// values are plain auto-properties that do not notify.
        /// </summary>
        private Nullable<int> _RestoranBolumMasaTanimId;
        public Nullable<int> RestoranBolumMasaTanimId
        {
            get
            {
                return this._RestoranBolumMasaTanimId;
            }
            set
            {
                if (this._RestoranBolumMasaTanimId != value)
                {
                    this._RestoranBolumMasaTanimId = value;
                    this.OnPropertyChanged("RestoranBolumMasaTanimId");
                }
            }
        }

        public virtual RestoranBolumMasaTanim RestoranBolumMasaTanim { get; set; }

        public int KapasiteMasa { get; set; }
        public int KapasitePax { get; set; }
        public int KapasiteChild { get; set; }
        public bool CocukGirebilir { get; set; }
    }
}
