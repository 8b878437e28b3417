/*
 * Groups several counts under one record; the SayimHrkAnalar collection starts empty at
 * construction and is left out of data table mapping.
 */
using Velrevex.Interface;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrevex.Data.Model.Stok
{
    public class SayimHrkAnaGrup:BaseModel
    {
        public SayimHrkAnaGrup()
        {
            SayimHrkAnalar = new List<SayimHrkAna>();
        }
        [ExcludeDataTableMapping]
        public ICollection<SayimHrkAna> SayimHrkAnalar { get; set; }
        public int? BulkInsertSessionId { get; set; }
    }
}
