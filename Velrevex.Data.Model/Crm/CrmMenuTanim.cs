/*
 * A menu definition with an order number and an e-invoice flag. Two join collections link it to
 * its dishes and to restaurant tables.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    public class CrmMenuTanim : BaseModelTanim
    {
        public int? SiraNo { get; set; }
        public bool Efatura { get; set; }
        /// <summary>
        /// Both lists start empty, so a new menu can take links without null checks.
        /// </summary>
        public virtual List<CrmMenuTanimMenuYemek> CrmMenuTanimMenuYemekler { get; set; } = new List<CrmMenuTanimMenuYemek>();
        public virtual List<RestoranBolumMasaTanimCrmMenuTanim> RestoranBolumMasaTanimCrmMenuTanimlar { get; set; } = new List<RestoranBolumMasaTanimCrmMenuTanim>();
    }
}
