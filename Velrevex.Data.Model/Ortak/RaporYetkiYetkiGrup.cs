/*
 * Join entity that links a RaporYetki to a YetkiGrup. It implements IRaporYetki and overrides
 * GetRamde and GetSadeceNotify to return true.
 */
namespace Velrevex.Data.Model.Ortak
{
    using Velrevex.Interface;
    using System;
    using System.ComponentModel.DataAnnotations.Schema;

    [Serializable]
    public class RaporYetkiYetkiGrup : BaseModel, IRaporYetki
    {
        public int RaporYetkiId { get; set; }
        public virtual RaporYetki RaporYetki { get; set; }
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
