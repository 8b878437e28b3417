/*
 * A join row between a menu definition and a dish, with its own order number and e-invoice flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    public class CrmMenuTanimMenuYemek : BaseModelData
    {
        public int Crmmenutanimid { get; set; }
        public virtual CrmMenuTanim Crmmenutanim { get; set; }
        public int MenuYemekId { get; set; }
        public virtual MenuYemek MenuYemek { get; set; }
        /// <summary>
        /// Nullable, so a dish may have no position within the menu.
        /// </summary>
        public int? SiraNo { get; set; }
        public bool Efatura { get; set; }
    }
}
