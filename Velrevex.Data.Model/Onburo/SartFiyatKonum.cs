/*
 * Links a Sart to a FiyatKonum, is held in RAM, and exposes FiyatKonumId as the multi-select
 * value, with choices drawn from the non-deleted FiyatKonum records.
 */
using Velrevex.Interface;
using Velrevex.Data.Model.Crm;

namespace Velrevex.Data.Model.Onburo
{
    /// <summary>
    /// Kampanya Fiyat eşleşme Tablosu
    /// </summary>	
    public class SartFiyatKonum : BaseModel, Velrevex.Interface.ICokluSecilebilir
    {
        public SartFiyatKonum() { }
        /// <summary>
        /// Şart ID
        /// </summary>
        public int SartId { get; set; }

        /// <summary>
        /// Şart
        /// </summary>	
        public virtual Sart Sart { get; set; }
        /// <summary>
        /// FiyatKonum ID
        /// </summary>	
        public int FiyatKonumId { get; set; }
        /// <summary>
        /// FiyatKonum
        /// </summary>	
        public virtual FiyatKonum FiyatKonum { get; set; }

        public override bool GetRamde()
        {
            return true;
        }

        /// <summary>
        /// Returns only the non-deleted FiyatKonum records kept in RAM, as the pool to pick from.
        /// </summary>
        public static object AltList()
        {
            var ret = Velrevex.Interface.Data.ReadRam<FiyatKonum>(s => !s.Silinmis);
            return ret;
        }

        /// <summary>
        /// The value get and set through GetAltModel and SetAltModel is FiyatKonumId, not this
        /// record's own Id.
        /// </summary>
        public int GetAltModel()
        {
            return this.FiyatKonumId;
        }

        public void SetAltModel(int id)
        {
            this.FiyatKonumId = id;
        }
    }
}
