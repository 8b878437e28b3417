/*
 * An Operator definition edited on OperatorTanim, with an optional SiraNo and an Efatura flag; it
 * implements IEkle but not IEdit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class Operator : BaseModelTanim, IEkle
    {
        public override List<string> IEditGetSecenekler() { return new List<string> { "OperatorTanim" }; }
        public int? SiraNo { get; set; }
        public bool Efatura { get; set; }
    }
}
