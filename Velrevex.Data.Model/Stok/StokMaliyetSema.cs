/*
 * Entity with an optional slip type (FisTip), an Operant value and two text fields, Order and
 * SemaTip.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Stok
{
    public class StokMaliyetSema : BaseModel
    {
        public int? FisTipId { get; set; }
        public virtual FisTip FisTip { get; set; }
        public Operant Operant { get; set; }
        public string Order { get; set; }
        public string SemaTip { get; set; }
    }
}
