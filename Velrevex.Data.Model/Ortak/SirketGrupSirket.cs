/*
 * Join entity that places one Sirket in one SirketGrup by foreign key ids. It overrides GetRamde
 * to return true.
 */
namespace Velrevex.Data.Model.Ortak
{
    using Velrevex.Interface;
    using System;
    using System.ComponentModel.DataAnnotations.Schema;

    [Serializable]
    public class SirketGrupSirket : BaseModel
    {
        public int SirketId { get; set; }
        public virtual Sirket Sirket { get; set; }
        public int SirketGrupId { get; set; }
        public virtual SirketGrup SirketGrup { get; set; }

        public override bool GetRamde()
        {
            return true;
        }
    }
}
