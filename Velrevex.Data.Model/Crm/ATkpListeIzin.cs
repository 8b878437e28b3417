/*
 * A per-user, per-department row holding a code, a trackable flag and who added it and when.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    public class ATkpListeIzin : BaseModelData
    {
        /// <summary>
        /// Both keys are non-nullable ints, so an unset key is 0 rather than null, and an unset
        /// Yenieklemetarihi is DateTime.MinValue.
        /// </summary>
        public int DepartmanId { get; set; }
        public virtual Velrevex.Data.Model.Ortak.Departman Departman { get; set; }
        public string Kodu { get; set; }
        public bool Takipedilebilirmi { get; set; }
        public int KullaniciId { get; set; }
        public virtual Velrevex.Data.Model.Ortak.Kullanici Kullanici { get; set; }
        public string Yeniekleyenkullanici { get; set; }
        public DateTime Yenieklemetarihi { get; set; }
    }
}
