/*
 * Records an email against a MailIslemTipi; the unique Anahtar index on both columns allows only
 * one record for each email and type.
 */
using Velrevex.Interface;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrevex.Data.Model.Ortak
{
    public class MailIslem : BaseModel
    {
        public MailIslem()
        {

        }
       
        [Index("Anahtar", 1, IsUnique = true)]
        public int EmailId { get; set; }
        public virtual Email Email { get; set; }
        
        [Index("Anahtar", 2, IsUnique = true)]
        public MailIslemTipi MailIslemTipi { get; set; }

        /// <summary>
        /// Not held in memory.
        /// </summary>
        public override bool GetRamde()
        {
            return false;
        }
    }
}
