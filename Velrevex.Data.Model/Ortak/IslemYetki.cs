/*
 * Entity for a permission on one operation of a Tablo: IslemId selects the operation, Yetki is a
 * nullable flag, Sifre holds a string, and SirketId can tie the row to a company. It implements
 * IYetki, which lets YetkiGrup.IslemYetki return it, and it links to users and groups through two
 * join collections.
 */
namespace Velrevex.Data.Model.Ortak
{
    using Velrevex.Interface;
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class IslemYetki : BaseModel, IYetki
    {
        public int TabloId { get; set; }
        public virtual Tablo Tablo { get; set; }
        public int? IslemId { get; set; }
        public string Sifre { get; set; }
        public bool? Yetki { get; set; }
        public int? SirketId { get; set; }
        public virtual Sirket Sirket { get; set; }
        public virtual ICollection<IslemYetkiKullanici> IslemYetkiKullanicilar { get; set; }
        public virtual ICollection<IslemYetkiYetkiGrup> IslemYetkiYetkiGruplar { get; set; }

        public IslemYetki()
        {
            IslemYetkiKullanicilar = new List<IslemYetkiKullanici>();
            IslemYetkiYetkiGruplar = new List<IslemYetkiYetkiGrup>();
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
