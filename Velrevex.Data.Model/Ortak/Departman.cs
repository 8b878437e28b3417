using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Ortak
{
    public class Departman : BaseModelTanim
    {
        public override List<string> IEditGetSecenekler() { return new List<string> { "DepartmanTanim" }; }
        /// <summary>Its readers (job types, operations, the lists' SQL) read it from RAM.</summary>
        public override bool GetRamde() { return true; }
        public bool? SipMenuAcilsin { get; set; }
        public bool? KayittaPlanlandiyaAl { get; set; }
    }
}
