/*
 * Join entity that links a RestoranBolumMasaTanim to a CrmMenuTanim through two required int keys,
 * with an optional SiraNo and an Efatura flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    public class RestoranBolumMasaTanimCrmMenuTanim : BaseModelData
    {
        public int RestoranBolumMasaTanimId { get; set; }
        public virtual RestoranBolumMasaTanim RestoranBolumMasaTanim { get; set; }
        /// <summary>
        /// The key is spelt Crmmenutanimid to pair with the Crmmenutanim navigation property.
        /// </summary>
        public int Crmmenutanimid { get; set; }
        public virtual CrmMenuTanim Crmmenutanim { get; set; }
        public int? SiraNo { get; set; }
        public bool Efatura { get; set; }
    }
}
