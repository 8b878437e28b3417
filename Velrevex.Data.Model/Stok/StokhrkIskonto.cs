/*
 * Entity for a discount tied to an optional stock line.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Stok
{
    public class StokhrkIskonto : BaseModelData
    {
        public int? StokhrkDetayId { get; set; }
        public virtual StokhrkDetay StokhrkDetay { get; set; }
    }
}
