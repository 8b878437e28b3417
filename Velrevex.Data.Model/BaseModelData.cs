using System;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Data.Model.Ortak;

namespace Velrevex.Data.Model
{
    /// <summary>
    /// Base for records that belong to one company: SirketId is the first column of the
    /// "SirketKod" index that BaseModelTanim completes with Kodu.
    /// </summary>
    [Serializable]
    public abstract class BaseModelData : BaseModel
    {
        [Index("SirketKod", IsUnique = true, Order = 1)]
        public int SirketId { get; set; }

        public virtual Sirket Sirket { get; set; }

        /// <summary>A new record belongs to the company in use, as BaseModelTanim's do (else it is saved with company 0).</summary>
        public BaseModelData()
        {
            SirketId = Velrevex.Interface.OnburoParams.Sid;
        }
    }
}
