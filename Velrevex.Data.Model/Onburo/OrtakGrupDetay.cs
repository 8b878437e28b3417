/*
 * One detail row of an OrtakGrup, required through Ortakgrupid. OrtakId is a bare integer with no
 * navigation property, and Kod is optional.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class OrtakGrupDetay : BaseModelData
    {
        public int Ortakgrupid { get; set; }
        public virtual OrtakGrup Ortakgrup { get; set; }
        public int OrtakId { get; set; }
        public int? Kod { get; set; }
        public string Aciklama { get; set; }
        public bool Durum { get; set; }
    }
}
