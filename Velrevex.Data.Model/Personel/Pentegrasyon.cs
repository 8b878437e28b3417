/*
 * Integration record tied to its payroll company through Psirket.
 */
using System;
using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Personel
{
    public class Pentegrasyon : BaseModel
    {
        public virtual Psirket Psirket { get; set; }
    }
}
