/*
 * Defines a country record at the top of the address hierarchy, holding its provinces and the
 * DayEventGrupAdresUlke link rows from the CRM model. GetRamde returns false, and Pasif lives only
 * in memory.
 */
using Velrevex.Interface;
using Velrevex.Data.Model.Crm;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrevex.Data.Model.Ortak
{
    public class AdresUlke : BaseModel
    {
        public AdresUlke()
        {
            // Both collections start empty, so a new, unsaved country can take provinces and link
            // rows without null checks.
            AdresIller = new List<AdresIl>();
            DayEventGrupAdresUlkeler = new List<DayEventGrupAdresUlke>();
        }
        #region Tanimlar
        public string Adi { set; get; }
        public string Kodu { set; get; }
        public string TelefonKodu { get; set; }
        #endregion

        #region DayEventGrupAdresUlkeler
        public virtual ICollection<DayEventGrupAdresUlke> DayEventGrupAdresUlkeler { set; get; }
        #endregion

        #region Iller
        public virtual ICollection<AdresIl> AdresIller { set; get; }
        #endregion

        #region Pasif
        /// <summary>
        /// Not stored, so it is false again after each load.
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
