/*
 * Defines a province record that belongs to one country through AdresUlkeId and owns its
 * districts, making it the middle level of a country, province and district address hierarchy.
 * GetRamde returns false, whereas CrmParam, which is read through ReadRam, returns true.
 */
using Velrevex.Interface;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrevex.Data.Model.Ortak
{
    public class AdresIl : BaseModel
    {
        public AdresIl()
        {
            // Starting with an empty list lets code add districts to a new province without a null
            // check.
            AdresIlceler = new List<AdresIlce>();
        }
        #region Tanimlar
        public string Adi { set; get; }
        public string TelefonKodu { get; set; }
        #endregion

        #region Ulke
        public int AdresUlkeId { get; set; }
        public virtual AdresUlke AdresUlke { get; set; }
        #endregion

        #region Ilceler
        public virtual ICollection<AdresIlce> AdresIlceler { set; get; }
        #endregion

        #region Pasif
        /// <summary>
        /// NotMapped keeps Pasif out of the database, so it starts false on every load and is never
        /// saved.
        /// </summary>
        [NotMapped]
        public virtual bool Pasif { get; set; }
        #endregion

        #region Methodlar
        public override bool GetRamde()
        {
            return false;
        }
        #endregion
    }
}
