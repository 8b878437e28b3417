/*
 * Manual data entry used by reports, held as code, name and string value, with an optional
 * special-handling flag. GetRamde reports true.
 */
using Velrevex.Interface;
using System;

namespace Velrevex.Data.Model.Ortak
{
    [Serializable]
    [VelrevexTablo(TabloAdi = "RaporManuelVeri", Ramde = true)]
    public class RaporManuelVeri : BaseModel
    {
        public RaporManuelVeri()
        {
        }
        public string Kodu { get; set; }
        public string Adi { get; set; }
        public string Deger { get; set; }
        public bool? OzelIslem { get; set; }
        public override bool GetRamde() { return true; }
    }
}
