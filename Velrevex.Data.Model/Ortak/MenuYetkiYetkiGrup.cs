/*
 * Join entity that links a MenuYetki to a YetkiGrup; YetkiGrup.MenuYeki searches these links by
 * MenuId. Only GetRamde is overridden here, and it returns true.
 */
using Velrevex.Interface;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrevex.Data.Model.Ortak
{
    [Serializable]
    public class MenuYetkiYetkiGrup : BaseModel, IMenuYetki
    {
        public int MenuYetkiId { get; set; }
        public virtual MenuYetki MenuYetki { get; set; }
        public int YetkiGrupID { get; set; }
        public virtual YetkiGrup YetkiGrup { get; set; }
        public override bool GetRamde()
        {
            return true;
        }
    }
}
