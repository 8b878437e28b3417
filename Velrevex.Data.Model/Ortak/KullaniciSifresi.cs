/*
 * Defines a user password row with the user id, the password string and an admin flag. GetRamde
 * returns false, unlike the RAM-read CrmParam.
 */
using System.Linq.Expressions;
using Velrevex.Interface;
using System.Windows;

namespace Velrevex.Data.Model.Ortak
{
    public class KullaniciSifresi : BaseModel
    {
        public KullaniciSifresi()
        {
            
        }
        public int KullaniciId { get; set; }
        public string Sifre { get; set; }
        public bool Admin { get; set; }

        public override bool GetRamde()
        {
            return false;
        }


    }
}
