using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Muhasebe
{
    public class EFaturaSirketAdres : BaseModel
    {
        public virtual EFaturaSirket EFaturaSirket { get; set; }
    }
}
