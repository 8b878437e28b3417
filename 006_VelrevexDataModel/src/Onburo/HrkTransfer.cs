using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class HrkTransfer : BaseModelData
    {
        public string Aciklama { get; set; }
        public int? Foliorouteid { get; set; }
        public virtual FolioRoute Folioroute { get; set; }
    }
}
