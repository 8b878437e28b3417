using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    /// <summary>
    /// A permission group of the fault-tracking screens; users join it through ATkpDepKlnc and
    /// ArizaTakipIzin rows give it the sections it may see.
    /// </summary>
    public class ATkpGrupIzin : BaseModelData
    {
        public string Kodu { get; set; }
        public string Adi { get; set; }
        public string Aciklama { get; set; }
        public bool Durum { get; set; }
        public int? Ekleyenid { get; set; }
        public string Notlar { get; set; }
        public bool Silindimi { get; set; }
    }
}
