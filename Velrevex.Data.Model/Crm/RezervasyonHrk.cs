/*
 * Join record that ties one Rezervasyon to one Onburo Hrk, each held as an int key plus a virtual
 * navigation property, with an optional Gun, a Durum string and a Silindi flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    public class RezervasyonHrk : BaseModel
    {
        public int RezervasyonId { get; set; }
        public virtual Rezervasyon Rezervasyon { get; set; }
        public int HrkId { get; set; }
        public virtual Velrevex.Data.Model.Onburo.Hrk Hrk { get; set; }
        public int? Gun { get; set; }
        public string Durum { get; set; }
        public bool Silindi { get; set; }
    }
}
