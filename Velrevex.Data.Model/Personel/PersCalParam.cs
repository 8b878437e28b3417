/*
 * Stores settings rows, each keyed by a PersCalParamTip and holding its value as a string, and
 * reads them from the in-RAM copy.
 */
using Velrevex.Interface;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Linq.Expressions;

namespace Velrevex.Data.Model.Personel
{
    public class PersCalParam : BaseModel
    {
        public PersCalParam() { }
        [Index()]
        public PersCalParamTip Parametre { get; set; }
        public string Deger { get; set; }
        public string Kodu { get; set; }
        public override bool GetRamde()
        {
            return true;
        }
        /// <summary>
        /// Takes the first non-deleted row whose Parametre matches input and converts its Deger
        /// with Convert.ChangeType, so "15" read as int gives 15. When no row matches it returns
        /// default(T), for example 0 for int.
        /// </summary>
        public static T GetParam<T>(Enum input)
        {
            var dataram = Velrevex.Interface.Data.ReadRam<PersCalParam>(s => s.Silinmis == false);
            var param = dataram.Where(s => s.Parametre == (PersCalParamTip)input).FirstOrDefault();
            if (param != null)
                return (T)Convert.ChangeType(param.Deger, typeof(T));
            else
                return default(T);
        }
    }
}
