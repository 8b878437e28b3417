/*
 * An event logged against a comment row, CrmYorumSira. It holds the time it was recorded, its
 * order number, and the users and departments that reported it and are responsible for it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    public class CrmEvent : BaseModelData
    {
        public DateTime KayitTarih { get; set; }
        public int SiraNo { get; set; }
        /// <summary>
        /// Required, while each user and department link below may be null.
        /// </summary>
        public int Crmyorumsiraid { get; set; }
        public virtual CrmYorumSira Crmyorumsira { get; set; }
        public int? CrmSorumluKullaniciId { get; set; }
        public virtual Velrevex.Data.Model.Ortak.Kullanici CrmSorumluKullanici { get; set; }
        public int? CrmBildirenKullaniciId { get; set; }
        public virtual Velrevex.Data.Model.Ortak.Kullanici CrmBildirenKullanici { get; set; }
        public int? CrmSorumluDepartmanId { get; set; }
        public virtual CrmDepartman CrmSorumluDepartman { get; set; }
        public int? CrmBildirenDepartmanId { get; set; }
        public virtual CrmDepartman CrmBildirenDepartman { get; set; }
        /// <summary>
        /// A bare id with no navigation property on this class.
        /// </summary>
        public int? Crmeventtarihzamanid { get; set; }
    }
}
