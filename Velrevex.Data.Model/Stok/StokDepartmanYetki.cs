/*
 * Entity that ties an optional user to an optional parent department. It is read from the memory
 * cache rather than the database on each use, as GetRamde returning true marks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Stok
{
    public class StokDepartmanYetki : BaseModel
    {
        /// <summary>Held in the memory cache: the code reads it with ReadRam.</summary>
        public override bool GetRamde()
        {
            return true;
        }
        public int? KullaniciId { get; set; }
        public virtual Velrevex.Data.Model.Ortak.Kullanici Kullanici { get; set; }
        public int? DepartmanAnaId { get; set; }
        public virtual DepartmanAna DepartmanAna { get; set; }
    }
}
