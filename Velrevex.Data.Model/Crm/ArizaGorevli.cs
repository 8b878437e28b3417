/*
 * A fault staff entry with an optional department. BakimMakinaEk refers to it for the read,
 * completion and cancellation events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    public class ArizaGorevli : BaseModelData
    {
        public int? DepartmanId { get; set; }
        public virtual Velrevex.Data.Model.Ortak.Departman Departman { get; set; }
    }
}
