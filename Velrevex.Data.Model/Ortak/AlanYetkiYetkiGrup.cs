/*
 * Join entity that links an AlanYetki to a YetkiGrup by foreign key ids. It overrides both
 * GetRamde and GetSadeceNotify to return true.
 */
namespace Velrevex.Data.Model.Ortak
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Serializable]
    public class AlanYetkiYetkiGrup : BaseModel
    {
        public int AlanYetkiId { get; set; }
        public virtual AlanYetki AlanYetki { get; set; }
        /// <summary>
        /// The key is spelled YetkiGrupID, while YetkiGrupKullanici uses YetkiGrupId, so queries
        /// must use this exact name.
        /// </summary>
        public int YetkiGrupID { get; set; }
        public virtual YetkiGrup YetkiGrup { get; set; }
        public override bool GetRamde()
        {
            return true;
        }
        public override bool GetSadeceNotify()
        {
            return true;
        }
    }
}
