/*
 * Attaches an Ulke to a Paket, both required, with an optional SiraNo and an Efatura flag; Paket
 * lists these rows in PaketUlkeler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class PaketUlke : BaseModel
    {
        public int PaketId { get; set; }
        public virtual Paket Paket { get; set; }
        public int UlkeId { get; set; }
        public virtual Ulke Ulke { get; set; }
        public int? SiraNo { get; set; }
        public bool Efatura { get; set; }
    }
}
