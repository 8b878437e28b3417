/*
 * A named upgrade reason that can be added and edited, with UpgradeNedeniTanim as its only edit
 * choice.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class UpgradeNedeni : BaseModelTanim, IEdit, IEkle
    {
        public override List<string> IEditGetSecenekler() { return new List<string> { "UpgradeNedeniTanim" }; }
    }
}
