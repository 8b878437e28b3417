/*
 * Join entity that links one Sirket to one Kullanici by foreign key ids. It overrides GetRamde to
 * return true.
 */
using Velrevex.Interface;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrevex.Data.Model.Ortak
{
    [Serializable]

    public class SirketKullanici : BaseModel
    {
         public int SirketId { get; set; }
        public virtual Sirket Sirket { get; set; }
        public int KullaniciId { get; set; }
        public virtual Kullanici Kullanici { get; set; }

        public override bool GetRamde()
        {
            return true;
        }
    }
}
