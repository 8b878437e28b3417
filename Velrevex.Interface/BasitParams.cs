/*
 * Keeps named parameters as an ordered list of name and value pairs behind IRenvivelParam. Names
 * may repeat: PutParam always appends, while PutParamOverWrite changes the value of the first
 * entry with that name or appends a new one.
 */
using System.Collections.Generic;
using System.Linq;

namespace Velrevex.Interface
{
    public class BasitParams : IRenvivelParam
    {
        public class BasitParam
        {
            public string adi { get; set; }
            public object parametre { get; set; }
        }
        List<BasitParam> pars = new List<BasitParam>();
        public object GetParam(string gs)
        {
            // Returns the value of the first entry named gs, or null when no entry has that name.
            var param = pars.Where(a => a.adi == gs)?.Select(a => a.parametre)?.FirstOrDefault();
            return param;
        }
        public object GetParam()
        {
            // Returns the live list itself, so changes the caller makes to it change this object.
            return pars;
        }

        public bool PutParam(string s, object param)
        {
            pars.Add(new BasitParam { adi = s, parametre = param });
            return true;
        }

        public bool CheckParamsIfExist(string key)
        {
            return pars.Any(x => x.adi == key);
        }
        public bool PutParamOverWrite(string s, object param)
        {
            var gelen = pars.Where(x => x.adi == s)?.FirstOrDefault();
            if (gelen!=null) {
                gelen.parametre = param;
            }
            else
            {
                pars.Add(new BasitParam { adi = s, parametre = param });
            }
            return true;
        }
    }
}
