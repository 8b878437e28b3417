/*
 * A Maid definition edited on MaidTanim, optionally assigned to a MaidSef; MaidSefId is nullable,
 * so a maid may have none.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class Maid : BaseModelTanim, IEdit, IEkle
    {
        public override List<string> IEditGetSecenekler() { return new List<string> { "MaidTanim" }; }
        public int? MaidSefId { get; set; }
        public virtual MaidSef MaidSef { get; set; }
    }
}
