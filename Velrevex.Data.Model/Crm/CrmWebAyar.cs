/*
 * Web settings that map a comment source to a CRM department and a notification type. They also
 * hold a type id, a description and a cancel flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    public class CrmWebAyar : BaseModelData
    {
        public int? CrmYorumKaynakId { get; set; }
        public virtual CrmYorumKaynak CrmYorumKaynak { get; set; }
        public int? CrmDepartmanId { get; set; }
        public virtual CrmDepartman CrmDepartman { get; set; }
        public int? CrmBildirimTurId { get; set; }
        public virtual CrmBildirimTur CrmBildirimTur { get; set; }
        /// <summary>
        /// A bare id with no navigation property on this class.
        /// </summary>
        public int? Tipid { get; set; }
        public string Aciklama { get; set; }
        public bool Iptal { get; set; }
    }
}
