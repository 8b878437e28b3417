using System;
using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class BreakMalzeme : BaseModel, IEdit
    {
        public override List<string> IEditGetSecenekler() { return new List<string> { "FrmBreakMalzemeTanim" }; }
        public GrupTipi GrupTipi { get; set; }
        public HesTipi HesTipi { get; set; }
    }
}
