/*
 * Join entity that links one Kullanici to one AlanYetki by their foreign key ids. It overrides
 * GetRamde to return true.
 */
namespace Velrevex.Data.Model.Ortak
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Serializable]
    public class AlanYetkiKullanici : BaseModel
    {
        public int KullaniciId { get; set; }
        public virtual Kullanici Kullanici { get; set; }
        public int AlanYetkiId { get; set; }
        public virtual AlanYetki AlanYetki { get; set; }
        public override bool GetRamde()
        {
            return true;
        }
    }
}
