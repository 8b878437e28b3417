/*
 * Links an e-mail record to a department and to an IstipiTum work type. It also holds an optional
 * user, a company code and an active flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    public class CrmEmailDepartman : BaseModelData
    {
        public int IstipiTumId { get; set; }
        public virtual IstipiTum IstipiTum { get; set; }
        /// <summary>
        /// DepartmanId is a bare id with no navigation property, unlike IstipiTumId and CrmEmailId
        /// beside it.
        /// </summary>
        public int DepartmanId { get; set; }
        public int CrmEmailId { get; set; }
        public virtual CrmEmail CrmEmail { get; set; }
        public int? KullaniciId { get; set; }
        public string SirketKod { get; set; }
        public bool Aktif { get; set; }
    }
}
