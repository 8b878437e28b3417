/*
 * Toplanti entity that may point at one Salon through the nullable Salonid and holds lists of
 * Gundem and ToplantiKisi rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    public class Toplanti : BaseModelData
    {
        public int? Salonid { get; set; }
        public virtual Salon Salon { get; set; }
        /// <summary>
        /// Both lists start empty rather than null, so items can be added to a new Toplanti at
        /// once.
        /// </summary>
        public virtual List<Gundem> Gundemler { get; set; } = new List<Gundem>();
        public virtual List<ToplantiKisi> ToplantiKisiler { get; set; } = new List<ToplantiKisi>();
    }
}
