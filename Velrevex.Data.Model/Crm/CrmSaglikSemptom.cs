using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    public class CrmSaglikSemptom : BaseModel, ICokluSecilebilir
    {
        public int CrmSaglikId { get; set; }
        public virtual CrmSaglik CrmSaglik { get; set; }
        public int CrmSemptomId { get; set; }
        public virtual CrmSemptom CrmSemptom { get; set; }
        public int ColumnOrder { get; set; }
        public int? Kayituserid { get; set; }
        public bool Aktif { get; set; }

        /// <summary>For multi-selection, the selectable item of this link is its symptom id.</summary>
        public int GetAltModel() { return CrmSemptomId; }
        public void SetAltModel(int id) { CrmSemptomId = id; }
        /// <summary>Offers every in-memory symptom not flagged as deleted.</summary>
        public static object AltList() { return Velrevex.Interface.Data.ReadRam<CrmSemptom>(s => s.Silinmis == false); }
    }
}
