/*
 * Defines a district record, the lowest address level, tied to its province by AdresIlId with
 * AdresIl as the navigation property; GetRamde returns false.
 */
using Velrevex.Interface;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrevex.Data.Model.Ortak
{
    public class AdresIlce : BaseModel
    {
        #region Pasif
        /// <summary>
        /// Not a database column, so the flag starts false after each load.
        /// </summary>
        [NotMapped]
        public virtual bool Pasif { get; set; }
        #endregion

        #region Tanimlar
        public string Adi { set; get; }
        #endregion

        #region Il
        public int AdresIlId { get; set; }
        public virtual AdresIl AdresIl { get; set; }
        #endregion

        #region Methodlar
        public override bool GetRamde()
        {
            return false;
        }
        #endregion
    }
}
