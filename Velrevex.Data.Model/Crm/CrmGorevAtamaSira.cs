/*
 * One row under a CrmGorevAtamaAna header. It holds an order number, the reporting and responsible
 * departments, an optional room, a description, an importance type, and the user or staff member
 * it goes to.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    public class CrmGorevAtamaSira : BaseModelData
    {
        /// <summary>
        /// The header this row belongs to; required.
        /// </summary>
        public int Crmgorevatamaanaid { get; set; }
        public virtual CrmGorevAtamaAna Crmgorevatamaana { get; set; }
        public int SiraNo { get; set; }
        /// <summary>
        /// The reporting department may be null, but the responsible department below is required.
        /// </summary>
        public int? CrmBildirenDepartmanId { get; set; }
        public virtual CrmDepartman CrmBildirenDepartman { get; set; }
        public int CrmSorumluDepartmanId { get; set; }
        public virtual CrmDepartman CrmSorumluDepartman { get; set; }
        public int? OdaId { get; set; }
        public virtual Velrevex.Data.Model.Onburo.Oda Oda { get; set; }
        public string Aciklama { get; set; }
        public int? CrmBilOnemTuruId { get; set; }
        public virtual CrmBilOnemTuru CrmBilOnemTuru { get; set; }
        public int? Guncelleyenkullaniciid { get; set; }
        public string Guncelleyenkullaniciadi { get; set; }
        public bool Aktif { get; set; }
        /// <summary>
        /// A user and a staff member can both be linked; nothing here requires either one.
        /// </summary>
        public int? KullaniciId { get; set; }
        public virtual Velrevex.Data.Model.Ortak.Kullanici Kullanici { get; set; }
        public int? PersonelId { get; set; }
        public virtual Velrevex.Data.Model.Personel.Personel Personel { get; set; }
    }
}
