/*
 * A warning rule for one VIP type. It holds a stop-sale flag, an optional hotel number, a
 * description and an active flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    public class CrmRezTipUyari : BaseModelData
    {
        /// <summary>
        /// Required, so every warning names exactly one VIP type.
        /// </summary>
        public int VipId { get; set; }
        public virtual Velrevex.Data.Model.Onburo.Vip Vip { get; set; }
        public bool StopSale { get; set; }
        public int? Otel { get; set; }
        public string Aciklama { get; set; }
        public bool Aktif { get; set; }
    }
}
