/*
 * A link row that puts one price package (Paket) on a night; the night holds these in
 * GecelemeFiyatpaketler.
 */
using System;
using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class GecelemeFiyatpaket : BaseModel
    {
        public virtual Paket Paket { get; set; }
        public int? GecelemeId { get; set; }
        public virtual Geceleme Geceleme { get; set; }
        public int? PaketId { get; set; }
    }
}
