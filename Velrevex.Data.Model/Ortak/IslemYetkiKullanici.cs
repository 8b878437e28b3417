/*
 * Join entity that links one Kullanici to one IslemYetki. It implements IIslemYetki and overrides
 * GetRamde and GetSadeceNotify to return true, as its sibling IslemYetkiYetkiGrup does.
 */
namespace Velrevex.Data.Model.Ortak
{
    using Velrevex.Interface;
    using System;
    using System.ComponentModel.DataAnnotations.Schema;

    [Serializable]
    public class IslemYetkiKullanici : BaseModel, IIslemYetki
    {
        public int KullaniciId { get; set; }
        public virtual Kullanici Kullanici { get; set; }
        public int IslemYetkiId { get; set; }
        public virtual IslemYetki IslemYetki { get; set; }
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
