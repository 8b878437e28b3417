using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class FolioRoute : BaseModelData
    {
        public int? FolioId { get; set; }
        public virtual Folio Folio { get; set; }
    }
}
