/*
 * A lost item record: who handed it in, where it was found, the room, the item kind and the
 * department, with its movement rows in Kayiphrkler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    public class Kayip : BaseModelData
    {
        public string Teslimedenadi { get; set; }
        public int? Kayipbulunduyerid { get; set; }
        public virtual KayipBulunduYer Kayipbulunduyer { get; set; }
        public int? OdaId { get; set; }
        public virtual Velrevex.Data.Model.Onburo.Oda Oda { get; set; }
        public int? Esyaid { get; set; }
        public virtual Esya Esya { get; set; }
        public int? DepartmanId { get; set; }
        public virtual Velrevex.Data.Model.Ortak.Departman Departman { get; set; }
        /// <summary>
        /// Starts empty, so a new record can take movement rows at once.
        /// </summary>
        public virtual ICollection<Kayiphrk> Kayiphrkler { get; set; } = new List<Kayiphrk>();
    }
}
