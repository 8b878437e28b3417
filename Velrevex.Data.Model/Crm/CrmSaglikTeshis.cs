/*
 * Links one CrmSaglik record to one CrmTeshis record, with a column order, as a row whose three
 * ints belong to a unique index named SirketKod. Each int setter stores the value and calls
 * OnPropertyChanged only when the value changes. Through the ICokluSecilebilir members, the linked
 * CrmTeshis id is read and written as the sub-model, and AltList supplies the CrmTeshis records
 * not marked Silinmis to choose from.
 */
using Velrevex.Interface;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Core.Objects;

namespace Velrevex.Data.Model.Crm
{
    [Serializable]
    public class CrmSaglikTeshis : BaseModel, ICokluSecilebilir, IslemYetkiKontrol
    {
        public CrmSaglikTeshis() { }
       
        /// <summary>
        /// ColumnOrder, CrmTeshisId and CrmSaglikId take positions 2, 3 and 4 of the same unique
        /// index, so two rows cannot repeat one set of values for that index.
        /// </summary>
        [Index("SirketKod", 2, IsUnique = true)]
        public int ColumnOrder
        {
            get { return _ColumnOrder; }
            set
            {
                if (_ColumnOrder != value)
                {
                    _ColumnOrder = value;
                    OnPropertyChanged("ColumnOrder");
                }
            }
        }


        [Index("SirketKod", 3, IsUnique = true)]
        public int CrmTeshisId
        {
            get { return _CrmTeshisId; }
            set
            {
                if (_CrmTeshisId != value)
                {
                    _CrmTeshisId = value;
                    OnPropertyChanged("CrmTeshisId");
                }
            }
        }
        public virtual CrmTeshis CrmTeshis { get; set; }

        [Index("SirketKod", 4, IsUnique = true)]
        public int CrmSaglikId
        {
            get { return _CrmSaglikId; }
            set
            {
                if (_CrmSaglikId != value)
                {
                    _CrmSaglikId = value;
                    OnPropertyChanged("CrmSaglikId");
                }
            }
        }
        public virtual CrmSaglik CrmSaglik { get; set; }
        private int _ColumnOrder;
        private int _CrmTeshisId;
        private int _CrmSaglikId;
        #region Interface Tanımlamaları
        public override bool GetRamde()
        {
            return true;
        }
        #endregion Interface Tanımlamaları
        #region ICokluSecilebilir Metodları
        public int GetAltModel()
        {
            return this.CrmTeshisId;
        }
        /// <summary>
        /// This goes through the property setter, so passing the id already held raises no change
        /// notification.
        /// </summary>
        public void SetAltModel(int id)
        {
            CrmTeshisId = id;
        }
        /// <summary>
        /// The result is typed as object, so callers must cast it to use it as a list.
        /// </summary>
        public static object AltList()
        {
            var teshisler = Velrevex.Interface.Data.ReadRam<CrmTeshis>(s => s.Silinmis == false);
            return teshisler;
        }
        #endregion
    }
}
