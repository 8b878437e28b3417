using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    public class CrmSaglikSemptom : BaseModel
    {
        public int CrmSaglikId { get; set; }
        public virtual CrmSaglik CrmSaglik { get; set; }
        public int Crmsemptomid { get; set; }
        public virtual CrmSemptom Crmsemptom { get; set; }
        public int ColumnOrder { get; set; }
        public int? Kayituserid { get; set; }
        public bool Aktif { get; set; }
    }
}
