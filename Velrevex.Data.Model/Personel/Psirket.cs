using System;
using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Personel
{
    /// <summary>
    /// A company as the payroll sees it, with its integration and social-security declaration settings (one-to-one, same id).
    /// </summary>
    public class Psirket : BaseModel
    {
        public int? SirketId { get; set; }
        public virtual Velrevex.Data.Model.Ortak.Sirket Sirket { get; set; }
        public virtual Pentegrasyon Pentegrasyon { get; set; }
        public virtual Pebildirge Pebildirge { get; set; }
    }
}
