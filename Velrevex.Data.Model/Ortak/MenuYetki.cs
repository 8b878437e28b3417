/*
 * Entity for a permission on one menu entry (MenuId, AnaMenu), with a nullable Yetki flag, a Sifre
 * string and an optional SirketId. It implements IYetki, which lets YetkiGrup.MenuYeki return it,
 * and it links to users and groups through MenuYetkiKullanicilar and MenuYetkiYetkiGruplar.
 */
namespace Velrevex.Data.Model.Ortak
{
    using Velrevex.Interface;
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class MenuYetki : BaseModel, IYetki
    {
        public int MenuId { get; set; }
        public virtual AnaMenu AnaMenu { get; set; }
        public bool? Yetki { get; set; }
        public string Sifre { get; set; }
        public int? SirketId { get; set; }
        public virtual Sirket Sirket { get; set; }
        public virtual ICollection<MenuYetkiKullanici> MenuYetkiKullanicilar { get; set; }
        public virtual ICollection<MenuYetkiYetkiGrup> MenuYetkiYetkiGruplar { get; set; }
        public MenuYetki()
        {
            MenuYetkiKullanicilar = new List<MenuYetkiKullanici>();
            MenuYetkiYetkiGruplar = new List<MenuYetkiYetkiGrup>();
        }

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
