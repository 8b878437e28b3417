/*
 * Maps C# names to PSQL names for tables in TabloAd and for their fields in AlanAd. Each AlanAd
 * points back by TabloAdId, while TabloAd lists its fields in OzellikGrupModel, which starts
 * empty. AlanOzellikler holds short and long names and two RenvivelKontrol settings.
 */
using Velrevex;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Ortak
{
    [Serializable]
    public class TabloAd : BaseModel
    {
        public string CSAdi { get; set; }
        public string PSQLAdi { get; set; }

        public virtual List<AlanAd> OzellikGrupModel { get; set; } = new List<AlanAd>();
    }

    [Serializable]
    public class AlanAd : BaseModel
    {
        public string CSAdi { get; set; }
        public string PSQLAdi { get; set; }
        public int TabloAdId { get; set; }
        public virtual TabloAd TabloAd { get; set; }
    }
    [Serializable]
    public class AlanOzellikler : BaseModel
    {
        public string KısaAdi { get; set; }
        public string UzunAdi { get; set; }
        public RenvivelKontrol TekSecim { get; set; }
        public RenvivelKontrol CokluSecim { get; set; }
    }
}
