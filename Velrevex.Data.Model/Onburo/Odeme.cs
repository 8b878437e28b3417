using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class Odeme : BaseModelTanim, IEkle
    {
        public override List<string> IEditGetSecenekler() { return new List<string> { "OdemeKoduTanim" }; }
        public TipOdeme OdemeTip { get; set; }
        public TipOdeme? ExtraOdemeTip { get; set; }
        /// <summary>No room / extra postings may be made on stays with this payment kind.</summary>
        public bool OdaPostingKapali { get; set; }
        public bool ExtraPostingKapali { get; set; }
    }
}
