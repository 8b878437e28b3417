/*
 * Entity for a permission on a report, identified by RaporId plus stored copies of its code and
 * name, with a nullable Yetki flag and an optional SirketId. Unlike MenuYetki and IslemYetki, it
 * has no navigation to its target and does not implement IYetki. It links to users and groups
 * through two join collections.
 */
namespace Velrevex.Data.Model.Ortak
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Serializable]
    public class RaporYetki : BaseModel
    {
        public int RaporId { get; set; }

        public string RaporKodu { get; set; }

        public string RaporAdi { get; set; }
        public bool? Yetki { get; set; }
        public int? SirketId { get; set; }
        public virtual Sirket Sirket { get; set; }
        public virtual ICollection<RaporYetkiKullanici> RaporYetkiKullanicilar { get; set; }
        public virtual ICollection<RaporYetkiYetkiGrup> RaporYetkiYetkiGruplar { get; set; }

        public RaporYetki()
        {
            RaporYetkiKullanicilar = new List<RaporYetkiKullanici>();
            RaporYetkiYetkiGruplar = new List<RaporYetkiYetkiGrup>();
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
