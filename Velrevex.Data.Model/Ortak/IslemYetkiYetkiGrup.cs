/*
 * Join entity that links an IslemYetki to a YetkiGrup. YetkiGrup.IslemYetki searches these links
 * by IslemId and TabloId to find the operation permission of a group.
 */
using Velrevex.Interface;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrevex.Data.Model.Ortak
{
    [Serializable]
    public class IslemYetkiYetkiGrup : BaseModel, IIslemYetki
    {
        public int IslemYetkiId { get; set; }
        public virtual IslemYetki IslemYetki { get; set; }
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
