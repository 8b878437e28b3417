/*
 * A work-type definition arranged as a tree through its parent link. It holds a duration text, an
 * OdayiArizayaAl flag, a department, an Istipi kind and three node labels.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    public class IstipiTum : BaseModelTanim
    {
        /// <summary>
        /// The duration is held as text, not as a number.
        /// </summary>
        public string Sure { get; set; }
        public bool? OdayiArizayaAl { get; set; }
        public int? OnbReferansId { get; set; }
        public virtual Velrevex.Data.Model.Onburo.OnbReferans OnbReferans { get; set; }
        /// <summary>
        /// A null parent marks a top-level work type.
        /// </summary>
        public int? UstIstipiTumId { get; set; }
        public virtual IstipiTum UstIstipiTum { get; set; }
        public int? DepartmanId { get; set; }
        public virtual Velrevex.Data.Model.Ortak.Departman Departman { get; set; }
        public Istipi Istipi { get; set; }
        public string NodeBase { get; set; }
        public string NodeMiddle { get; set; }
        public string NodeTop { get; set; }
    }
}
