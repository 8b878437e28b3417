using System;
using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class RezDetayBilgi : BaseModel
    {
        public DateTime? IslemZamani { get; set; }
        public DateTime? OnburoTarihi { get; set; }
        public int? RezId { get; set; }
        /// <summary>The operation (cancel, its undo, check-in...) and the reason given for it, which FrmRezDetayBilgi lists.</summary>
        public RezIslemTipi IslemTipi { get; set; }
        public string IslemAciklama { get; set; }
        public virtual Rez Rez { get; set; }
    }
}
