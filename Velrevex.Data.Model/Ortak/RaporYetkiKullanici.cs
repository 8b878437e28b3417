/*
 * Join entity that links one Kullanici to one RaporYetki. It implements IRaporYetki and overrides
 * GetRamde and GetSadeceNotify to return true.
 */
namespace Velrevex.Data.Model.Ortak
{
    using Velrevex.Interface;
    using System;
    using System.ComponentModel.DataAnnotations.Schema;

    [Serializable]
    public class RaporYetkiKullanici : BaseModel, IRaporYetki
    {
        public int KullaniciId { get; set; }
        public virtual Kullanici Kullanici { get; set; }
        public int RaporYetkiId { get; set; }
        public virtual RaporYetki RaporYetki { get; set; }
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
