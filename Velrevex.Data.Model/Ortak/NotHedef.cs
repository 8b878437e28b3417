/*
 * One target of a note, held in Notlar.NotHedefler. HedefListe shows each target as a table name,
 * adding the interface name when HedefInterfaceId is not 0.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Ortak
{
    public class NotHedef : BaseModel, INotHedef
    {
        public int? Notid { get; set; }
        public virtual Notlar Not { get; set; }
        public int HedefTabloId { get; set; }
        public int HedefInterfaceId { get; set; }
    }
}
