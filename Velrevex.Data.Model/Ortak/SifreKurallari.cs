/*
 * Defines a password rule as a name string and a selection string; GetRamde returns false.
 */
using System.Linq.Expressions;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Ortak
{
    public class SifreKurallari:BaseModel
    {
        public SifreKurallari()
        {

        }

        public string Tanim { get; set; }
        public string Secim { get; set; }

        public override bool GetRamde()
        {
            return false;
        }

    }
}
