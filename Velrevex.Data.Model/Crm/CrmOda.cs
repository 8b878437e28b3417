/*
 * A CRM room record with a title, the guest counts Pax, Child, Free and Beb, a reference link and
 * a guest name. It also holds active, deleted and version fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    public class CrmOda : BaseModelTanim
    {
        public string Unvani { get; set; }
        public bool Aktif { get; set; }
        public int? Versiyon { get; set; }
        public bool Silindi { get; set; }
        /// <summary>
        /// The counts are nullable, so an unset count stays null rather than zero.
        /// </summary>
        public int? Pax { get; set; }
        public int? Child { get; set; }
        public int? Free { get; set; }
        public int? Beb { get; set; }
        public int? OnbReferansId { get; set; }
        public virtual Velrevex.Data.Model.Onburo.OnbReferans OnbReferans { get; set; }
        public string MisafirAdSoyad { get; set; }
    }
}
