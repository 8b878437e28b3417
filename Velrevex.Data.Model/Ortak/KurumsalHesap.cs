/*
 * Links a Hesap to a Kurumsal with a ColumnOrder, is held in memory according to GetRamde and
 * opens in FrmKurumsalHesap; its setters notify only on real changes.
 */
using System.Collections.Generic;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;


namespace Velrevex.Data.Model.Ortak
{
    [Serializable]
    public class KurumsalHesap : BaseModel, IEdit, IslemYetkiKontrol
    {
        public override List<string> IEditGetSecenekler() { return new List<string> { "FrmKurumsalHesap" }; }
        private int _ColumnOrder;
        private int _HesapId;
        private int _KurumsalId;

        /// <summary>
        /// ColumnOrder, HesapId and KurumsalId are columns 1 to 3 of the unique SirketKod index, so
        /// one account can appear under one Kurumsal only once for each column order.
        /// </summary>
        [Index("SirketKod", 1, IsUnique = true)]
        public int ColumnOrder { get => _ColumnOrder; set { if (_ColumnOrder != value) { _ColumnOrder = value; OnPropertyChanged(nameof(ColumnOrder)); } } }

        /// <summary>
        /// The separate non-unique HesapId index, like the KurumsalId index below, serves lookups
        /// from either side.
        /// </summary>
        [Index("SirketKod", 2, IsUnique = true)]
        [Index("HesapId", 1, IsUnique = false)]
        public int HesapId { get => _HesapId; set { if (_HesapId != value) { _HesapId = value; OnPropertyChanged(nameof(HesapId)); } } }
        public virtual Hesap Hesap { get; set; }

        [Index("SirketKod", 3, IsUnique = true)]
        [Index("KurumsalId", 1, IsUnique = false)]
        public int KurumsalId { get => _KurumsalId; set { if (_KurumsalId != value) { _KurumsalId = value; OnPropertyChanged(nameof(KurumsalId)); } } }
        public virtual Kurumsal Kurumsal { get; set; }
        public override bool GetRamde()
        {
            return true;
        }
    }
}
