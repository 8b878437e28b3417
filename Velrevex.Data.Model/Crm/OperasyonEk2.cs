/*
 * Extra details of an operation: the cancel reason, department, the staff who started and finished
 * it, the fault reason, the reporter and a finish note.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    /// <summary>
    /// Derives from BaseModel, not BaseModelData like most neighbouring CRM records.
    /// </summary>
    public class OperasyonEk2 : BaseModel
    {
        public int? Iptalnedeniid { get; set; }
        public virtual IptalNedeni Iptalnedeni { get; set; }
        public int? DepartmanId { get; set; }
        public virtual Velrevex.Data.Model.Ortak.Departman Departman { get; set; }
        public int? Bitirengorevliid { get; set; }
        public virtual ArizaGorevli Bitirengorevli { get; set; }
        public int? Baslatangorevliid { get; set; }
        public virtual ArizaGorevli Baslatangorevli { get; set; }
        public int? ArizaNedeniId { get; set; }
        public virtual ArizaNedeni ArizaNedeni { get; set; }
        /// <summary>
        /// The reporter is free text, while the starting and finishing staff are links to
        /// ArizaGorevli.
        /// </summary>
        public string BildirenPersonel { get; set; }
        public string BitirenNotu { get; set; }
        /// <summary>
        /// The owning operation, which holds this row as its OperasyonEk2; this class has no id
        /// property for it.
        /// </summary>
        public virtual Operasyon Operasyon { get; set; }
    }
}
